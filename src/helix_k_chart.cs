[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
public partial class helix_k_chart {
    
    private @set[] helix_k_chart_upperField;
    
    private @set[] helix_k_chart_lowerField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("set", IsNullable=false)]
    public @set[] helix_k_chart_upper {
        get {
            return this.helix_k_chart_upperField;
        }
        set {
            this.helix_k_chart_upperField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("set", IsNullable=false)]
    public @set[] helix_k_chart_lower {
        get {
            return this.helix_k_chart_lowerField;
        }
        set {
            this.helix_k_chart_lowerField = value;
        }
    }
}
