using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
public class space_width_actual {
    
    private string space_width_meanField;
    
    private string space_width_maxField;
    
    private string gap_number_maxField;
    
    private string space_width_minField;
    
    private string gap_number_minField;
    
    private space_width_actualPoints pointsField;
    
    private bool pointsFieldSpecified;
    
    /// <remarks/>
    public string space_width_mean {
        get {
            return this.space_width_meanField;
        }
        set {
            this.space_width_meanField = value;
        }
    }
    
    /// <remarks/>
    public string space_width_max {
        get {
            return this.space_width_maxField;
        }
        set {
            this.space_width_maxField = value;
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
    public string space_width_min {
        get {
            return this.space_width_minField;
        }
        set {
            this.space_width_minField = value;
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
    public space_width_actualPoints points {
        get {
            return this.pointsField;
        }
        set {
            this.pointsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool pointsSpecified {
        get {
            return this.pointsFieldSpecified;
        }
        set {
            this.pointsFieldSpecified = value;
        }
    }
}
