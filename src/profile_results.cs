using System.ComponentModel;
using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
public class profile_results {
    
    private string total_actualField;
    
    private string total_actual_gradeField;
    
    private string slope_actualField;
    
    private string slope_actual_gradeField;
    
    private string form_actualField;
    
    private string form_actual_gradeField;
    
    private string crowning_actualField;
    
    private tip_relief_actual tip_relief_actualField;
    
    private root_relief_actual root_relief_actualField;
    
    private string profile_gradeField;
    
    private order_set[] waviness_evaluation_actualField;
    
    private profile_resultsEval evalField;
    
    private string toothField;
    
    private profile_resultsFlank flankField;
    
    private string positionField;
    
    public profile_results() {
        this.evalField = profile_resultsEval.single;
    }
    
    /// <remarks/>
    public string total_actual {
        get {
            return this.total_actualField;
        }
        set {
            this.total_actualField = value;
        }
    }
    
    /// <remarks/>
    public string total_actual_grade {
        get {
            return this.total_actual_gradeField;
        }
        set {
            this.total_actual_gradeField = value;
        }
    }
    
    /// <remarks/>
    public string slope_actual {
        get {
            return this.slope_actualField;
        }
        set {
            this.slope_actualField = value;
        }
    }
    
    /// <remarks/>
    public string slope_actual_grade {
        get {
            return this.slope_actual_gradeField;
        }
        set {
            this.slope_actual_gradeField = value;
        }
    }
    
    /// <remarks/>
    public string form_actual {
        get {
            return this.form_actualField;
        }
        set {
            this.form_actualField = value;
        }
    }
    
    /// <remarks/>
    public string form_actual_grade {
        get {
            return this.form_actual_gradeField;
        }
        set {
            this.form_actual_gradeField = value;
        }
    }
    
    /// <remarks/>
    public string crowning_actual {
        get {
            return this.crowning_actualField;
        }
        set {
            this.crowning_actualField = value;
        }
    }
    
    /// <remarks/>
    public tip_relief_actual tip_relief_actual {
        get {
            return this.tip_relief_actualField;
        }
        set {
            this.tip_relief_actualField = value;
        }
    }
    
    /// <remarks/>
    public root_relief_actual root_relief_actual {
        get {
            return this.root_relief_actualField;
        }
        set {
            this.root_relief_actualField = value;
        }
    }
    
    /// <remarks/>
    public string profile_grade {
        get {
            return this.profile_gradeField;
        }
        set {
            this.profile_gradeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("order_set", IsNullable=false)]
    public order_set[] waviness_evaluation_actual {
        get {
            return this.waviness_evaluation_actualField;
        }
        set {
            this.waviness_evaluation_actualField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(profile_resultsEval.single)]
    public profile_resultsEval eval {
        get {
            return this.evalField;
        }
        set {
            this.evalField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string tooth {
        get {
            return this.toothField;
        }
        set {
            this.toothField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public profile_resultsFlank flank {
        get {
            return this.flankField;
        }
        set {
            this.flankField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string position {
        get {
            return this.positionField;
        }
        set {
            this.positionField = value;
        }
    }
}
