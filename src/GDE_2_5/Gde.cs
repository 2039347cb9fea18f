#pragma warning disable 1591

namespace GDE_2_5 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
    public partial class tolerance {
        
        private size_tolerances[] size_tolerancesField;

        private flank_tolerances[] flank_tolerancesField;

        private flank_tolerances_worn[] flank_tolerances_wornField;

        [System.Xml.Serialization.XmlElementAttribute("size_tolerances")]
        public size_tolerances[] size_tolerances {
            get {
                return this.size_tolerancesField;
            }
            set {
                this.size_tolerancesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("flank_tolerances")]
        public flank_tolerances[] flank_tolerances {
            get {
                return this.flank_tolerancesField;
            }
            set {
                this.flank_tolerancesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("flank_tolerances_worn")]
        public flank_tolerances_worn[] flank_tolerances_worn {
            get {
                return this.flank_tolerances_wornField;
            }
            set {
                this.flank_tolerances_wornField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
    public partial class size_tolerances {
        
        private tip_dia_tol tip_dia_tolField;

        private root_dia_tol root_dia_tolField;

        private tooth_thickness_tol tooth_thickness_tolField;

        private space_width_tol space_width_tolField;

        private size_over_pins_tol size_over_pins_tolField;

        private size_over_balls_tol size_over_balls_tolField;

        private size_over_one_ball_tol size_over_one_ball_tolField;

        private span_size_tol span_size_tolField;

        private spline_tolerances_worn spline_tolerances_wornField;

        private string positionField;

        public tip_dia_tol tip_dia_tol {
            get {
                return this.tip_dia_tolField;
            }
            set {
                this.tip_dia_tolField = value;
            }
        }
        
        public root_dia_tol root_dia_tol {
            get {
                return this.root_dia_tolField;
            }
            set {
                this.root_dia_tolField = value;
            }
        }
        
        public tooth_thickness_tol tooth_thickness_tol {
            get {
                return this.tooth_thickness_tolField;
            }
            set {
                this.tooth_thickness_tolField = value;
            }
        }
        
        public space_width_tol space_width_tol {
            get {
                return this.space_width_tolField;
            }
            set {
                this.space_width_tolField = value;
            }
        }
        
        public size_over_pins_tol size_over_pins_tol {
            get {
                return this.size_over_pins_tolField;
            }
            set {
                this.size_over_pins_tolField = value;
            }
        }
        
        public size_over_balls_tol size_over_balls_tol {
            get {
                return this.size_over_balls_tolField;
            }
            set {
                this.size_over_balls_tolField = value;
            }
        }
        
        public size_over_one_ball_tol size_over_one_ball_tol {
            get {
                return this.size_over_one_ball_tolField;
            }
            set {
                this.size_over_one_ball_tolField = value;
            }
        }
        
        public span_size_tol span_size_tol {
            get {
                return this.span_size_tolField;
            }
            set {
                this.span_size_tolField = value;
            }
        }
        
        public spline_tolerances_worn spline_tolerances_worn {
            get {
                return this.spline_tolerances_wornField;
            }
            set {
                this.spline_tolerances_wornField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
    public partial class tip_dia_tol {
        
        private string tol_upperField;

        private string tol_lowerField;

        private tip_dia_tolType typeField;

        public tip_dia_tol() {
            this.typeField = tip_dia_tolType.gear_axis;
        }
        
        public string tol_upper {
            get {
                return this.tol_upperField;
            }
            set {
                this.tol_upperField = value;
            }
        }
        
        public string tol_lower {
            get {
                return this.tol_lowerField;
            }
            set {
                this.tol_lowerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(tip_dia_tolType.gear_axis)]
        public tip_dia_tolType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
    public partial class root_dia_tol {
        
        private string tol_upperField;

        private string tol_lowerField;

        private root_dia_tolType typeField;

        public root_dia_tol() {
            this.typeField = root_dia_tolType.gear_axis;
        }
        
        public string tol_upper {
            get {
                return this.tol_upperField;
            }
            set {
                this.tol_upperField = value;
            }
        }
        
        public string tol_lower {
            get {
                return this.tol_lowerField;
            }
            set {
                this.tol_lowerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(root_dia_tolType.gear_axis)]
        public root_dia_tolType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
    public partial class spline_tolerances_worn {
        
        private tip_diameter_worn tip_diameter_wornField;

        private root_diameter_worn root_diameter_wornField;

        private tooth_thickness_worn tooth_thickness_wornField;

        private size_over_pins_worn size_over_pins_wornField;

        private size_over_balls_worn size_over_balls_wornField;

        public tip_diameter_worn tip_diameter_worn {
            get {
                return this.tip_diameter_wornField;
            }
            set {
                this.tip_diameter_wornField = value;
            }
        }
        
        public root_diameter_worn root_diameter_worn {
            get {
                return this.root_diameter_wornField;
            }
            set {
                this.root_diameter_wornField = value;
            }
        }
        
        public tooth_thickness_worn tooth_thickness_worn {
            get {
                return this.tooth_thickness_wornField;
            }
            set {
                this.tooth_thickness_wornField = value;
            }
        }
        
        public size_over_pins_worn size_over_pins_worn {
            get {
                return this.size_over_pins_wornField;
            }
            set {
                this.size_over_pins_wornField = value;
            }
        }
        
        public size_over_balls_worn size_over_balls_worn {
            get {
                return this.size_over_balls_wornField;
            }
            set {
                this.size_over_balls_wornField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
    public partial class flank_tolerances {
        
        private accuracy_grade_standard accuracy_grade_standardField;

        private profile_tolerances[] profile_tolerancesField;

        private helix_tolerances[] helix_tolerancesField;

        private roughness_flank[] roughness_flankField;

        private roughness_root[] roughness_rootField;

        private runout_tol runout_tolField;

        private pitch_total_tol pitch_total_tolField;

        private pitch_single_tol pitch_single_tolField;

        private pitch_accumulative_tol pitch_accumulative_tolField;

        private pitch_tooth_to_tooth_tol pitch_tooth_to_tooth_tolField;

        private pitch_sector_tol pitch_sector_tolField;

        private tooth_thickness_variation_tol tooth_thickness_variation_tolField;

        private single_flank_total_composite_tol single_flank_total_composite_tolField;

        private single_flank_tooth_to_tooth_composite_tol single_flank_tooth_to_tooth_composite_tolField;

        private double_flank_total_composite_tol double_flank_total_composite_tolField;

        private double_flank_tooth_to_tooth_composite_tol double_flank_tooth_to_tooth_composite_tolField;

        private flank_tolerancesFlank flankField;

        public flank_tolerances() {
            this.flankField = flank_tolerancesFlank.both;
        }
        
        public accuracy_grade_standard accuracy_grade_standard {
            get {
                return this.accuracy_grade_standardField;
            }
            set {
                this.accuracy_grade_standardField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("profile_tolerances")]
        public profile_tolerances[] profile_tolerances {
            get {
                return this.profile_tolerancesField;
            }
            set {
                this.profile_tolerancesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("helix_tolerances")]
        public helix_tolerances[] helix_tolerances {
            get {
                return this.helix_tolerancesField;
            }
            set {
                this.helix_tolerancesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("roughness_flank")]
        public roughness_flank[] roughness_flank {
            get {
                return this.roughness_flankField;
            }
            set {
                this.roughness_flankField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("roughness_root")]
        public roughness_root[] roughness_root {
            get {
                return this.roughness_rootField;
            }
            set {
                this.roughness_rootField = value;
            }
        }
        
        public runout_tol runout_tol {
            get {
                return this.runout_tolField;
            }
            set {
                this.runout_tolField = value;
            }
        }
        
        public pitch_total_tol pitch_total_tol {
            get {
                return this.pitch_total_tolField;
            }
            set {
                this.pitch_total_tolField = value;
            }
        }
        
        public pitch_single_tol pitch_single_tol {
            get {
                return this.pitch_single_tolField;
            }
            set {
                this.pitch_single_tolField = value;
            }
        }
        
        public pitch_accumulative_tol pitch_accumulative_tol {
            get {
                return this.pitch_accumulative_tolField;
            }
            set {
                this.pitch_accumulative_tolField = value;
            }
        }
        
        public pitch_tooth_to_tooth_tol pitch_tooth_to_tooth_tol {
            get {
                return this.pitch_tooth_to_tooth_tolField;
            }
            set {
                this.pitch_tooth_to_tooth_tolField = value;
            }
        }
        
        public pitch_sector_tol pitch_sector_tol {
            get {
                return this.pitch_sector_tolField;
            }
            set {
                this.pitch_sector_tolField = value;
            }
        }
        
        public tooth_thickness_variation_tol tooth_thickness_variation_tol {
            get {
                return this.tooth_thickness_variation_tolField;
            }
            set {
                this.tooth_thickness_variation_tolField = value;
            }
        }
        
        public single_flank_total_composite_tol single_flank_total_composite_tol {
            get {
                return this.single_flank_total_composite_tolField;
            }
            set {
                this.single_flank_total_composite_tolField = value;
            }
        }
        
        public single_flank_tooth_to_tooth_composite_tol single_flank_tooth_to_tooth_composite_tol {
            get {
                return this.single_flank_tooth_to_tooth_composite_tolField;
            }
            set {
                this.single_flank_tooth_to_tooth_composite_tolField = value;
            }
        }
        
        public double_flank_total_composite_tol double_flank_total_composite_tol {
            get {
                return this.double_flank_total_composite_tolField;
            }
            set {
                this.double_flank_total_composite_tolField = value;
            }
        }
        
        public double_flank_tooth_to_tooth_composite_tol double_flank_tooth_to_tooth_composite_tol {
            get {
                return this.double_flank_tooth_to_tooth_composite_tolField;
            }
            set {
                this.double_flank_tooth_to_tooth_composite_tolField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(flank_tolerancesFlank.both)]
        public flank_tolerancesFlank flank {
            get {
                return this.flankField;
            }
            set {
                this.flankField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
    public partial class profile_tolerances {
        
        private profile_total_tol profile_total_tolField;

        private profile_slope_tol profile_slope_tolField;

        private profile_form_tol profile_form_tolField;

        private profile_crowning_tol profile_crowning_tolField;

        private profile_highest_point_tol profile_highest_point_tolField;

        private tip_relief_tol tip_relief_tolField;

        private root_relief_tol root_relief_tolField;

        private profile_k_chart profile_k_chartField;

        private profile_tolerancesType typeField;

        private string positionField;

        public profile_tolerances() {
            this.typeField = profile_tolerancesType.single_value;
        }
        
        public profile_total_tol profile_total_tol {
            get {
                return this.profile_total_tolField;
            }
            set {
                this.profile_total_tolField = value;
            }
        }
        
        public profile_slope_tol profile_slope_tol {
            get {
                return this.profile_slope_tolField;
            }
            set {
                this.profile_slope_tolField = value;
            }
        }
        
        public profile_form_tol profile_form_tol {
            get {
                return this.profile_form_tolField;
            }
            set {
                this.profile_form_tolField = value;
            }
        }
        
        public profile_crowning_tol profile_crowning_tol {
            get {
                return this.profile_crowning_tolField;
            }
            set {
                this.profile_crowning_tolField = value;
            }
        }
        
        public profile_highest_point_tol profile_highest_point_tol {
            get {
                return this.profile_highest_point_tolField;
            }
            set {
                this.profile_highest_point_tolField = value;
            }
        }
        
        public tip_relief_tol tip_relief_tol {
            get {
                return this.tip_relief_tolField;
            }
            set {
                this.tip_relief_tolField = value;
            }
        }
        
        public root_relief_tol root_relief_tol {
            get {
                return this.root_relief_tolField;
            }
            set {
                this.root_relief_tolField = value;
            }
        }
        
        public profile_k_chart profile_k_chart {
            get {
                return this.profile_k_chartField;
            }
            set {
                this.profile_k_chartField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(profile_tolerancesType.single_value)]
        public profile_tolerancesType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
    public partial class profile_total_tol {
        
        private accuracy_grade_standard accuracy_grade_standardField;

        private string tol_upperField;

        private string tol_lowerField;

        private string gradeField;

        public accuracy_grade_standard accuracy_grade_standard {
            get {
                return this.accuracy_grade_standardField;
            }
            set {
                this.accuracy_grade_standardField = value;
            }
        }
        
        public string tol_upper {
            get {
                return this.tol_upperField;
            }
            set {
                this.tol_upperField = value;
            }
        }
        
        public string tol_lower {
            get {
                return this.tol_lowerField;
            }
            set {
                this.tol_lowerField = value;
            }
        }
        
        public string grade {
            get {
                return this.gradeField;
            }
            set {
                this.gradeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
    public partial class profile_slope_tol {
        
        private accuracy_grade_standard accuracy_grade_standardField;

        private string tol_upperField;

        private string tol_lowerField;

        private string gradeField;

        public accuracy_grade_standard accuracy_grade_standard {
            get {
                return this.accuracy_grade_standardField;
            }
            set {
                this.accuracy_grade_standardField = value;
            }
        }
        
        public string tol_upper {
            get {
                return this.tol_upperField;
            }
            set {
                this.tol_upperField = value;
            }
        }
        
        public string tol_lower {
            get {
                return this.tol_lowerField;
            }
            set {
                this.tol_lowerField = value;
            }
        }
        
        public string grade {
            get {
                return this.gradeField;
            }
            set {
                this.gradeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
    public partial class profile_crowning_tol {
        
        private accuracy_grade_standard accuracy_grade_standardField;

        private string tol_upperField;

        private string tol_lowerField;

        private string gradeField;

        public accuracy_grade_standard accuracy_grade_standard {
            get {
                return this.accuracy_grade_standardField;
            }
            set {
                this.accuracy_grade_standardField = value;
            }
        }
        
        public string tol_upper {
            get {
                return this.tol_upperField;
            }
            set {
                this.tol_upperField = value;
            }
        }
        
        public string tol_lower {
            get {
                return this.tol_lowerField;
            }
            set {
                this.tol_lowerField = value;
            }
        }
        
        public string grade {
            get {
                return this.gradeField;
            }
            set {
                this.gradeField = value;
            }
        }
    }
}

#pragma warning restore 1591
