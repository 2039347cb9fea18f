using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
public class size_over_pins_actual {
    
    private string size_over_pins_meanField;
    
    private string size_over_pins_maxField;
    
    private string gap_number_1_maxField;
    
    private string gap_number_2_maxField;
    
    private string size_over_pins_minField;
    
    private string gap_number_1_minField;
    
    private string gap_number_2_minField;
    
    private string pin_diameterField;
    
    /// <remarks/>
    public string size_over_pins_mean {
        get {
            return this.size_over_pins_meanField;
        }
        set {
            this.size_over_pins_meanField = value;
        }
    }
    
    /// <remarks/>
    public string size_over_pins_max {
        get {
            return this.size_over_pins_maxField;
        }
        set {
            this.size_over_pins_maxField = value;
        }
    }
    
    /// <remarks/>
    public string gap_number_1_max {
        get {
            return this.gap_number_1_maxField;
        }
        set {
            this.gap_number_1_maxField = value;
        }
    }
    
    /// <remarks/>
    public string gap_number_2_max {
        get {
            return this.gap_number_2_maxField;
        }
        set {
            this.gap_number_2_maxField = value;
        }
    }
    
    /// <remarks/>
    public string size_over_pins_min {
        get {
            return this.size_over_pins_minField;
        }
        set {
            this.size_over_pins_minField = value;
        }
    }
    
    /// <remarks/>
    public string gap_number_1_min {
        get {
            return this.gap_number_1_minField;
        }
        set {
            this.gap_number_1_minField = value;
        }
    }
    
    /// <remarks/>
    public string gap_number_2_min {
        get {
            return this.gap_number_2_minField;
        }
        set {
            this.gap_number_2_minField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string pin_diameter {
        get {
            return this.pin_diameterField;
        }
        set {
            this.pin_diameterField = value;
        }
    }
}
