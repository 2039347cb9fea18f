[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
public partial class root_relief_tol {
    
    private accuracy_grade_standard accuracy_grade_standardField;
    
    private object itemField;
    
    private relief_depth_tol relief_depth_tolField;
    
    /// <remarks/>
    public accuracy_grade_standard accuracy_grade_standard {
        get {
            return this.accuracy_grade_standardField;
        }
        set {
            this.accuracy_grade_standardField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("relief_datum_diameter_tol", typeof(relief_datum_diameter_tol))]
    [System.Xml.Serialization.XmlElementAttribute("relief_datum_length_tol", typeof(relief_datum_length_tol))]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
    
    /// <remarks/>
    public relief_depth_tol relief_depth_tol {
        get {
            return this.relief_depth_tolField;
        }
        set {
            this.relief_depth_tolField = value;
        }
    }
}
