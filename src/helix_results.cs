using System.ComponentModel;
using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
public class helix_results {
    
    private string total_actualField;
    
    private string total_actual_gradeField;
    
    private string slope_actualField;
    
    private string slope_actual_gradeField;
    
    private string form_actualField;
    
    private string form_actual_gradeField;
    
    private string crowning_actualField;
    
    private end_relief_datum_face_actual end_relief_datum_face_actualField;
    
    private end_relief_non_datum_face_actual end_relief_non_datum_face_actualField;
    
    private string helix_gradeField;
    
    private order_set[] waviness_evaluation_actualField;
    
    private helix_resultsEval evalField;
    
    private string toothField;
    
    private helix_resultsFlank flankField;
    
    private string diameterField;
    
    public helix_results() {
        this.evalField = helix_resultsEval.single;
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
    public end_relief_datum_face_actual end_relief_datum_face_actual {
        get {
            return this.end_relief_datum_face_actualField;
        }
        set {
            this.end_relief_datum_face_actualField = value;
        }
    }
    
    /// <remarks/>
    public end_relief_non_datum_face_actual end_relief_non_datum_face_actual {
        get {
            return this.end_relief_non_datum_face_actualField;
        }
        set {
            this.end_relief_non_datum_face_actualField = value;
        }
    }
    
    /// <remarks/>
    public string helix_grade {
        get {
            return this.helix_gradeField;
        }
        set {
            this.helix_gradeField = value;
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
    [System.ComponentModel.DefaultValueAttribute(helix_resultsEval.single)]
    public helix_resultsEval eval {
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
    public helix_resultsFlank flank {
        get {
            return this.flankField;
        }
        set {
            this.flankField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string diameter {
        get {
            return this.diameterField;
        }
        set {
            this.diameterField = value;
        }
    }
}
