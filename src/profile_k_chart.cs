[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
public partial class profile_k_chart {
    
    private @set[] profile_k_chart_upper_roll_lengthField;
    
    private @set[] profile_k_chart_lower_roll_lengthField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("set", IsNullable=false)]
    public @set[] profile_k_chart_upper_roll_length {
        get {
            return this.profile_k_chart_upper_roll_lengthField;
        }
        set {
            this.profile_k_chart_upper_roll_lengthField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("set", IsNullable=false)]
    public @set[] profile_k_chart_lower_roll_length {
        get {
            return this.profile_k_chart_lower_roll_lengthField;
        }
        set {
            this.profile_k_chart_lower_roll_lengthField = value;
        }
    }
}
