namespace Selderio.GDE_2_5 {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
    public class flank_tolerances_worn {
        private accuracy_grade_standard accuracy_grade_standardField;
        private profile_total_tol profile_total_tolField;
        private profile_slope_tol profile_slope_tolField;
        private profile_form_tol profile_form_tolField;
        private profile_crowning_tol profile_crowning_tolField;
        private tip_relief_tol tip_relief_tolField;
        private root_relief_tol root_relief_tolField;
        private helix_total_tol helix_total_tolField;
        private helix_slope_tol helix_slope_tolField;
        private helix_form_tol helix_form_tolField;
        private helix_crowning_tol helix_crowning_tolField;
        private end_relief_datum_face_tol end_relief_datum_face_tolField;
        private end_relief_non_datum_face_tol end_relief_non_datum_face_tolField;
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

        private flank_tolerances_wornFlank flankField;

        public flank_tolerances_worn() {
            this.flankField = flank_tolerances_wornFlank.both;
        }

        public accuracy_grade_standard accuracy_grade_standard
        {
            get {
                return this.accuracy_grade_standardField;
            }
            set {
                this.accuracy_grade_standardField = value;
            }
        }

        public profile_total_tol profile_total_tol
        {
            get {
                return this.profile_total_tolField;
            }
            set {
                this.profile_total_tolField = value;
            }
        }

        public profile_slope_tol profile_slope_tol
        {
            get {
                return this.profile_slope_tolField;
            }
            set {
                this.profile_slope_tolField = value;
            }
        }

        public profile_form_tol profile_form_tol
        {
            get {
                return this.profile_form_tolField;
            }
            set {
                this.profile_form_tolField = value;
            }
        }

        public profile_crowning_tol profile_crowning_tol
        {
            get {
                return this.profile_crowning_tolField;
            }
            set {
                this.profile_crowning_tolField = value;
            }
        }

        public tip_relief_tol tip_relief_tol
        {
            get {
                return this.tip_relief_tolField;
            }
            set {
                this.tip_relief_tolField = value;
            }
        }

        public root_relief_tol root_relief_tol
        {
            get {
                return this.root_relief_tolField;
            }
            set {
                this.root_relief_tolField = value;
            }
        }

        public helix_total_tol helix_total_tol
        {
            get {
                return this.helix_total_tolField;
            }
            set {
                this.helix_total_tolField = value;
            }
        }

        public helix_slope_tol helix_slope_tol
        {
            get {
                return this.helix_slope_tolField;
            }
            set {
                this.helix_slope_tolField = value;
            }
        }

        public helix_form_tol helix_form_tol
        {
            get {
                return this.helix_form_tolField;
            }
            set {
                this.helix_form_tolField = value;
            }
        }

        public helix_crowning_tol helix_crowning_tol
        {
            get {
                return this.helix_crowning_tolField;
            }
            set {
                this.helix_crowning_tolField = value;
            }
        }

        public end_relief_datum_face_tol end_relief_datum_face_tol
        {
            get {
                return this.end_relief_datum_face_tolField;
            }
            set {
                this.end_relief_datum_face_tolField = value;
            }
        }

        public end_relief_non_datum_face_tol end_relief_non_datum_face_tol
        {
            get {
                return this.end_relief_non_datum_face_tolField;
            }
            set {
                this.end_relief_non_datum_face_tolField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("roughness_flank")]
        public roughness_flank[] roughness_flank
        {
            get {
                return this.roughness_flankField;
            }
            set {
                this.roughness_flankField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("roughness_root")]
        public roughness_root[] roughness_root
        {
            get {
                return this.roughness_rootField;
            }
            set {
                this.roughness_rootField = value;
            }
        }

        public runout_tol runout_tol
        {
            get {
                return this.runout_tolField;
            }
            set {
                this.runout_tolField = value;
            }
        }

        public pitch_total_tol pitch_total_tol
        {
            get {
                return this.pitch_total_tolField;
            }
            set {
                this.pitch_total_tolField = value;
            }
        }

        public pitch_single_tol pitch_single_tol
        {
            get {
                return this.pitch_single_tolField;
            }
            set {
                this.pitch_single_tolField = value;
            }
        }

        public pitch_accumulative_tol pitch_accumulative_tol
        {
            get {
                return this.pitch_accumulative_tolField;
            }
            set {
                this.pitch_accumulative_tolField = value;
            }
        }

        public pitch_tooth_to_tooth_tol pitch_tooth_to_tooth_tol
        {
            get {
                return this.pitch_tooth_to_tooth_tolField;
            }
            set {
                this.pitch_tooth_to_tooth_tolField = value;
            }
        }

        public pitch_sector_tol pitch_sector_tol
        {
            get {
                return this.pitch_sector_tolField;
            }
            set {
                this.pitch_sector_tolField = value;
            }
        }

        public tooth_thickness_variation_tol tooth_thickness_variation_tol
        {
            get {
                return this.tooth_thickness_variation_tolField;
            }
            set {
                this.tooth_thickness_variation_tolField = value;
            }
        }

        public single_flank_total_composite_tol single_flank_total_composite_tol
        {
            get {
                return this.single_flank_total_composite_tolField;
            }
            set {
                this.single_flank_total_composite_tolField = value;
            }
        }

        public single_flank_tooth_to_tooth_composite_tol single_flank_tooth_to_tooth_composite_tol
        {
            get {
                return this.single_flank_tooth_to_tooth_composite_tolField;
            }
            set {
                this.single_flank_tooth_to_tooth_composite_tolField = value;
            }
        }

        public double_flank_total_composite_tol double_flank_total_composite_tol
        {
            get {
                return this.double_flank_total_composite_tolField;
            }
            set {
                this.double_flank_total_composite_tolField = value;
            }
        }

        public double_flank_tooth_to_tooth_composite_tol double_flank_tooth_to_tooth_composite_tol
        {
            get {
                return this.double_flank_tooth_to_tooth_composite_tolField;
            }
            set {
                this.double_flank_tooth_to_tooth_composite_tolField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(flank_tolerances_wornFlank.both)]
        public flank_tolerances_wornFlank flank
        {
            get {
                return this.flankField;
            }
            set {
                this.flankField = value;
            }
        }
    }
}
