using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
public class tooth_thickness_actual {
    
    private string tooth_thickness_meanField;
    
    private string tooth_thickness_maxField;
    
    private string tooth_number_maxField;
    
    private string tooth_thickness_minField;
    
    private string tooth_number_minField;
    
    private tooth_thickness_actualPoints pointsField;
    
    private bool pointsFieldSpecified;
    
    /// <remarks/>
    public string tooth_thickness_mean {
        get {
            return this.tooth_thickness_meanField;
        }
        set {
            this.tooth_thickness_meanField = value;
        }
    }
    
    /// <remarks/>
    public string tooth_thickness_max {
        get {
            return this.tooth_thickness_maxField;
        }
        set {
            this.tooth_thickness_maxField = value;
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
    public string tooth_thickness_min {
        get {
            return this.tooth_thickness_minField;
        }
        set {
            this.tooth_thickness_minField = value;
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public tooth_thickness_actualPoints points {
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
