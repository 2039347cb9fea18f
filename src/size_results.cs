using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
public class size_results {
    
    private string tip_dia_actualField;
    
    private string tip_dia_eccentricityField;
    
    private string tip_dia_form_deviationField;
    
    private tip_dia_gear_axis_actual tip_dia_gear_axis_actualField;
    
    private string root_dia_actualField;
    
    private string root_dia_eccentricityField;
    
    private string root_dia_form_deviationField;
    
    private root_dia_gear_axis_actual root_dia_gear_axis_actualField;
    
    private tooth_thickness_actual tooth_thickness_actualField;
    
    private string tooth_thickness_variation_actualField;
    
    private space_width_actual space_width_actualField;
    
    private size_over_pins_actual size_over_pins_actualField;
    
    private size_over_balls_actual size_over_balls_actualField;
    
    private size_over_one_ball_actual size_over_one_ball_actualField;
    
    private span_size_actual span_size_actualField;
    
    private eccentricity_of_gear_actual eccentricity_of_gear_actualField;
    
    private wobble_of_gear_actual wobble_of_gear_actualField;
    
    private string positionField;
    
    /// <remarks/>
    public string tip_dia_actual {
        get {
            return this.tip_dia_actualField;
        }
        set {
            this.tip_dia_actualField = value;
        }
    }
    
    /// <remarks/>
    public string tip_dia_eccentricity {
        get {
            return this.tip_dia_eccentricityField;
        }
        set {
            this.tip_dia_eccentricityField = value;
        }
    }
    
    /// <remarks/>
    public string tip_dia_form_deviation {
        get {
            return this.tip_dia_form_deviationField;
        }
        set {
            this.tip_dia_form_deviationField = value;
        }
    }
    
    /// <remarks/>
    public tip_dia_gear_axis_actual tip_dia_gear_axis_actual {
        get {
            return this.tip_dia_gear_axis_actualField;
        }
        set {
            this.tip_dia_gear_axis_actualField = value;
        }
    }
    
    /// <remarks/>
    public string root_dia_actual {
        get {
            return this.root_dia_actualField;
        }
        set {
            this.root_dia_actualField = value;
        }
    }
    
    /// <remarks/>
    public string root_dia_eccentricity {
        get {
            return this.root_dia_eccentricityField;
        }
        set {
            this.root_dia_eccentricityField = value;
        }
    }
    
    /// <remarks/>
    public string root_dia_form_deviation {
        get {
            return this.root_dia_form_deviationField;
        }
        set {
            this.root_dia_form_deviationField = value;
        }
    }
    
    /// <remarks/>
    public root_dia_gear_axis_actual root_dia_gear_axis_actual {
        get {
            return this.root_dia_gear_axis_actualField;
        }
        set {
            this.root_dia_gear_axis_actualField = value;
        }
    }
    
    /// <remarks/>
    public tooth_thickness_actual tooth_thickness_actual {
        get {
            return this.tooth_thickness_actualField;
        }
        set {
            this.tooth_thickness_actualField = value;
        }
    }
    
    /// <remarks/>
    public string tooth_thickness_variation_actual {
        get {
            return this.tooth_thickness_variation_actualField;
        }
        set {
            this.tooth_thickness_variation_actualField = value;
        }
    }
    
    /// <remarks/>
    public space_width_actual space_width_actual {
        get {
            return this.space_width_actualField;
        }
        set {
            this.space_width_actualField = value;
        }
    }
    
    /// <remarks/>
    public size_over_pins_actual size_over_pins_actual {
        get {
            return this.size_over_pins_actualField;
        }
        set {
            this.size_over_pins_actualField = value;
        }
    }
    
    /// <remarks/>
    public size_over_balls_actual size_over_balls_actual {
        get {
            return this.size_over_balls_actualField;
        }
        set {
            this.size_over_balls_actualField = value;
        }
    }
    
    /// <remarks/>
    public size_over_one_ball_actual size_over_one_ball_actual {
        get {
            return this.size_over_one_ball_actualField;
        }
        set {
            this.size_over_one_ball_actualField = value;
        }
    }
    
    /// <remarks/>
    public span_size_actual span_size_actual {
        get {
            return this.span_size_actualField;
        }
        set {
            this.span_size_actualField = value;
        }
    }
    
    /// <remarks/>
    public eccentricity_of_gear_actual eccentricity_of_gear_actual {
        get {
            return this.eccentricity_of_gear_actualField;
        }
        set {
            this.eccentricity_of_gear_actualField = value;
        }
    }
    
    /// <remarks/>
    public wobble_of_gear_actual wobble_of_gear_actual {
        get {
            return this.wobble_of_gear_actualField;
        }
        set {
            this.wobble_of_gear_actualField = value;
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
