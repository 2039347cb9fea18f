[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
public partial class helix_tolerances {
    
    private helix_total_tol helix_total_tolField;
    
    private helix_slope_tol helix_slope_tolField;
    
    private helix_form_tol helix_form_tolField;
    
    private helix_crowning_tol helix_crowning_tolField;
    
    private helix_highest_point_tol helix_highest_point_tolField;
    
    private end_relief_datum_face_tol end_relief_datum_face_tolField;
    
    private end_relief_non_datum_face_tol end_relief_non_datum_face_tolField;
    
    private helix_k_chart helix_k_chartField;
    
    private helix_tolerancesType typeField;
    
    private string diameterField;
    
    public helix_tolerances() {
        this.typeField = helix_tolerancesType.single_value;
    }
    
    /// <remarks/>
    public helix_total_tol helix_total_tol {
        get {
            return this.helix_total_tolField;
        }
        set {
            this.helix_total_tolField = value;
        }
    }
    
    /// <remarks/>
    public helix_slope_tol helix_slope_tol {
        get {
            return this.helix_slope_tolField;
        }
        set {
            this.helix_slope_tolField = value;
        }
    }
    
    /// <remarks/>
    public helix_form_tol helix_form_tol {
        get {
            return this.helix_form_tolField;
        }
        set {
            this.helix_form_tolField = value;
        }
    }
    
    /// <remarks/>
    public helix_crowning_tol helix_crowning_tol {
        get {
            return this.helix_crowning_tolField;
        }
        set {
            this.helix_crowning_tolField = value;
        }
    }
    
    /// <remarks/>
    public helix_highest_point_tol helix_highest_point_tol {
        get {
            return this.helix_highest_point_tolField;
        }
        set {
            this.helix_highest_point_tolField = value;
        }
    }
    
    /// <remarks/>
    public end_relief_datum_face_tol end_relief_datum_face_tol {
        get {
            return this.end_relief_datum_face_tolField;
        }
        set {
            this.end_relief_datum_face_tolField = value;
        }
    }
    
    /// <remarks/>
    public end_relief_non_datum_face_tol end_relief_non_datum_face_tol {
        get {
            return this.end_relief_non_datum_face_tolField;
        }
        set {
            this.end_relief_non_datum_face_tolField = value;
        }
    }
    
    /// <remarks/>
    public helix_k_chart helix_k_chart {
        get {
            return this.helix_k_chartField;
        }
        set {
            this.helix_k_chartField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(helix_tolerancesType.single_value)]
    public helix_tolerancesType type {
        get {
            return this.typeField;
        }
        set {
            this.typeField = value;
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
