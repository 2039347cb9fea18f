using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
public class tip_dia_gear_axis_actual {
    
    private string valueField;
    
    private string diameter_maxField;
    
    private string tooth_number_maxField;
    
    private string diameter_minField;
    
    private string tooth_number_minField;
    
    /// <remarks/>
    public string value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
    
    /// <remarks/>
    public string diameter_max {
        get {
            return this.diameter_maxField;
        }
        set {
            this.diameter_maxField = value;
        }
    }
    
    /// <remarks/>
    public string tooth_number_max {
        get {
            return this.tooth_number_maxField;
        }
        set {
            this.tooth_number_maxField = value;
        }
    }
    
    /// <remarks/>
    public string diameter_min {
        get {
            return this.diameter_minField;
        }
        set {
            this.diameter_minField = value;
        }
    }
    
    /// <remarks/>
    public string tooth_number_min {
        get {
            return this.tooth_number_minField;
        }
        set {
            this.tooth_number_minField = value;
        }
    }
}
