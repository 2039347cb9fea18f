using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
public class size_over_one_ball_actual {
    
    private string size_over_one_ball_meanField;
    
    private string size_over_one_ball_maxField;
    
    private string gap_number_maxField;
    
    private string size_over_one_ball_minField;
    
    private string gap_number_minField;
    
    private string ball_diameterField;
    
    /// <remarks/>
    public string size_over_one_ball_mean {
        get {
            return this.size_over_one_ball_meanField;
        }
        set {
            this.size_over_one_ball_meanField = value;
        }
    }
    
    /// <remarks/>
    public string size_over_one_ball_max {
        get {
            return this.size_over_one_ball_maxField;
        }
        set {
            this.size_over_one_ball_maxField = value;
        }
    }
    
    /// <remarks/>
    public string gap_number_max {
        get {
            return this.gap_number_maxField;
        }
        set {
            this.gap_number_maxField = value;
        }
    }
    
    /// <remarks/>
    public string size_over_one_ball_min {
        get {
            return this.size_over_one_ball_minField;
        }
        set {
            this.size_over_one_ball_minField = value;
        }
    }
    
    /// <remarks/>
    public string gap_number_min {
        get {
            return this.gap_number_minField;
        }
        set {
            this.gap_number_minField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ball_diameter {
        get {
            return this.ball_diameterField;
        }
        set {
            this.ball_diameterField = value;
        }
    }
}
