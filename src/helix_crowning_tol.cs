[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
public partial class helix_crowning_tol {
    
    private accuracy_grade_standard accuracy_grade_standardField;
    
    private string tol_upperField;
    
    private string tol_lowerField;
    
    private string gradeField;
    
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
    public string tol_upper {
        get {
            return this.tol_upperField;
        }
        set {
            this.tol_upperField = value;
        }
    }
    
    /// <remarks/>
    public string tol_lower {
        get {
            return this.tol_lowerField;
        }
        set {
            this.tol_lowerField = value;
        }
    }
    
    /// <remarks/>
    public string grade {
        get {
            return this.gradeField;
        }
        set {
            this.gradeField = value;
        }
    }
}
