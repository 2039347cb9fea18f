using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
public class span_size_actual {
    
    private string span_size_meanField;
    
    private string span_size_maxField;
    
    private string tooth_number_1_maxField;
    
    private string tooth_number_2_maxField;
    
    private string span_size_minField;
    
    private string tooth_number_1_minField;
    
    private string tooth_number_2_minField;
    
    private string teeth_in_spanField;
    
    /// <remarks/>
    public string span_size_mean {
        get {
            return this.span_size_meanField;
        }
        set {
            this.span_size_meanField = value;
        }
    }
    
    /// <remarks/>
    public string span_size_max {
        get {
            return this.span_size_maxField;
        }
        set {
            this.span_size_maxField = value;
        }
    }
    
    /// <remarks/>
    public string tooth_number_1_max {
        get {
            return this.tooth_number_1_maxField;
        }
        set {
            this.tooth_number_1_maxField = value;
        }
    }
    
    /// <remarks/>
    public string tooth_number_2_max {
        get {
            return this.tooth_number_2_maxField;
        }
        set {
            this.tooth_number_2_maxField = value;
        }
    }
    
    /// <remarks/>
    public string span_size_min {
        get {
            return this.span_size_minField;
        }
        set {
            this.span_size_minField = value;
        }
    }
    
    /// <remarks/>
    public string tooth_number_1_min {
        get {
            return this.tooth_number_1_minField;
        }
        set {
            this.tooth_number_1_minField = value;
        }
    }
    
    /// <remarks/>
    public string tooth_number_2_min {
        get {
            return this.tooth_number_2_minField;
        }
        set {
            this.tooth_number_2_minField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string teeth_in_span {
        get {
            return this.teeth_in_spanField;
        }
        set {
            this.teeth_in_spanField = value;
        }
    }
}
