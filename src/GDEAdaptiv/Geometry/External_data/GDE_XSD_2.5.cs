namespace GDEAdaptiv.Geometry.External_data {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
    public partial class segment {
        
        private string[] missing_toothField;
        
        private string[] missing_gapField;
        
        [System.Xml.Serialization.XmlElementAttribute("missing_tooth")]
        public string[] missing_tooth {
            get {
                return this.missing_toothField;
            }
            set {
                this.missing_toothField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("missing_gap")]
        public string[] missing_gap {
            get {
                return this.missing_gapField;
            }
            set {
                this.missing_gapField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
    public partial class spline_geometry {
        
        private string spline_standardField;
        
        private object itemField;
        
        private string pin_diameter_flattenedField;
        
        private string ball_diameter_flattenedField;
        
        private string tooth_thickness_max_effField;
        
        private string tooth_thickness_min_effField;
        
        private string external_form_angleField;
        
        private string internal_form_angleField;
        
        private spline_geometryType typeField;
        
        public string spline_standard {
            get {
                return this.spline_standardField;
            }
            set {
                this.spline_standardField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("external_fit", typeof(external_fit))]
        [System.Xml.Serialization.XmlElementAttribute("flank_fit", typeof(flank_fit))]
        [System.Xml.Serialization.XmlElementAttribute("internal_fit", typeof(internal_fit))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public string pin_diameter_flattened {
            get {
                return this.pin_diameter_flattenedField;
            }
            set {
                this.pin_diameter_flattenedField = value;
            }
        }
        
        public string ball_diameter_flattened {
            get {
                return this.ball_diameter_flattenedField;
            }
            set {
                this.ball_diameter_flattenedField = value;
            }
        }
        
        public string tooth_thickness_max_eff {
            get {
                return this.tooth_thickness_max_effField;
            }
            set {
                this.tooth_thickness_max_effField = value;
            }
        }
        
        public string tooth_thickness_min_eff {
            get {
                return this.tooth_thickness_min_effField;
            }
            set {
                this.tooth_thickness_min_effField = value;
            }
        }
        
        public string external_form_angle {
            get {
                return this.external_form_angleField;
            }
            set {
                this.external_form_angleField = value;
            }
        }
        
        public string internal_form_angle {
            get {
                return this.internal_form_angleField;
            }
            set {
                this.internal_form_angleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public spline_geometryType type {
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
    public partial class modification {
        
        private profile_modification[] profile_modificationField;
        
        private helix_modification[] helix_modificationField;
        
        private topographical_modification topographical_modificationField;
        
        private modificationFlank flankField;

        public modification() {
            this.flankField = modificationFlank.both;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("profile_modification")]
        public profile_modification[] profile_modification {
            get {
                return this.profile_modificationField;
            }
            set {
                this.profile_modificationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("helix_modification")]
        public helix_modification[] helix_modification {
            get {
                return this.helix_modificationField;
            }
            set {
                this.helix_modificationField = value;
            }
        }
        
        public topographical_modification topographical_modification {
            get {
                return this.topographical_modificationField;
            }
            set {
                this.topographical_modificationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(modificationFlank.both)]
        public modificationFlank flank {
            get {
                return this.flankField;
            }
            set {
                this.flankField = value;
            }
        }
    }
}
namespace GDEAdaptiv.Geometry.External_data {
    using System.Xml.Serialization;
    using System.Xml;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
    public partial class profile_modification {
        
        private string profile_angle_modificationField;
        
        private tip_relief tip_reliefField;
        
        private root_relief root_reliefField;
        
        private string profile_slopeField;
        
        private string profile_crowningField;
        
        private string profile_highest_pointField;
        
        private string profile_twist_transverseField;
        
        private d_set[] design_profileField;
        
        private string positionField;
        
        public string profile_angle_modification {
            get {
                return this.profile_angle_modificationField;
            }
            set {
                this.profile_angle_modificationField = value;
            }
        }
        
        public tip_relief tip_relief {
            get {
                return this.tip_reliefField;
            }
            set {
                this.tip_reliefField = value;
            }
        }
        
        public root_relief root_relief {
            get {
                return this.root_reliefField;
            }
            set {
                this.root_reliefField = value;
            }
        }
        
        public string profile_slope {
            get {
                return this.profile_slopeField;
            }
            set {
                this.profile_slopeField = value;
            }
        }
        
        public string profile_crowning {
            get {
                return this.profile_crowningField;
            }
            set {
                this.profile_crowningField = value;
            }
        }
        
        public string profile_highest_point {
            get {
                return this.profile_highest_pointField;
            }
            set {
                this.profile_highest_pointField = value;
            }
        }
        
        public string profile_twist_transverse {
            get {
                return this.profile_twist_transverseField;
            }
            set {
                this.profile_twist_transverseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("d_set", IsNullable=false)]
        public d_set[] design_profile {
            get {
                return this.design_profileField;
            }
            set {
                this.design_profileField = value;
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
    public partial class d_set {
        
        private string l1Field;
        
        private string m1Field;
        
        private string l2Field;
        
        private string m2Field;
        
        private string l3Field;
        
        private string m3Field;
        
        public string l1 {
            get {
                return this.l1Field;
            }
            set {
                this.l1Field = value;
            }
        }
        
        public string m1 {
            get {
                return this.m1Field;
            }
            set {
                this.m1Field = value;
            }
        }
        
        public string l2 {
            get {
                return this.l2Field;
            }
            set {
                this.l2Field = value;
            }
        }
        
        public string m2 {
            get {
                return this.m2Field;
            }
            set {
                this.m2Field = value;
            }
        }
        
        public string l3 {
            get {
                return this.l3Field;
            }
            set {
                this.l3Field = value;
            }
        }
        
        public string m3 {
            get {
                return this.m3Field;
            }
            set {
                this.m3Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
    public partial class helix_modification {
        
        private string helix_angle_modificationField;
        
        private end_relief_datum_face end_relief_datum_faceField;
        
        private end_relief_non_datum_face end_relief_non_datum_faceField;
        
        private string helix_slopeField;
        
        private string helix_crowningField;
        
        private string helix_highest_pointField;
        
        private string helix_twistField;
        
        private d_set[] design_helixField;
        
        private string diameterField;
        
        public string helix_angle_modification {
            get {
                return this.helix_angle_modificationField;
            }
            set {
                this.helix_angle_modificationField = value;
            }
        }
        
        public end_relief_datum_face end_relief_datum_face {
            get {
                return this.end_relief_datum_faceField;
            }
            set {
                this.end_relief_datum_faceField = value;
            }
        }
        
        public end_relief_non_datum_face end_relief_non_datum_face {
            get {
                return this.end_relief_non_datum_faceField;
            }
            set {
                this.end_relief_non_datum_faceField = value;
            }
        }
        
        public string helix_slope {
            get {
                return this.helix_slopeField;
            }
            set {
                this.helix_slopeField = value;
            }
        }
        
        public string helix_crowning {
            get {
                return this.helix_crowningField;
            }
            set {
                this.helix_crowningField = value;
            }
        }
        
        public string helix_highest_point {
            get {
                return this.helix_highest_pointField;
            }
            set {
                this.helix_highest_pointField = value;
            }
        }
        
        public string helix_twist {
            get {
                return this.helix_twistField;
            }
            set {
                this.helix_twistField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("d_set", IsNullable=false)]
        public d_set[] design_helix {
            get {
                return this.design_helixField;
            }
            set {
                this.design_helixField = value;
            }
        }
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
    public partial class topographical_modification {
        
        private string[] pField;
        
        private string[] dField;
        
        private string[] mField;
        
        private topographical_modificationModification_spline modification_splineField;

        public topographical_modification() {
            this.modification_splineField = topographical_modificationModification_spline.linear;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("p")]
        public string[] p {
            get {
                return this.pField;
            }
            set {
                this.pField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("d")]
        public string[] d {
            get {
                return this.dField;
            }
            set {
                this.dField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("m")]
        public string[] m {
            get {
                return this.mField;
            }
            set {
                this.mField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(topographical_modificationModification_spline.linear)]
        public topographical_modificationModification_spline modification_spline {
            get {
                return this.modification_splineField;
            }
            set {
                this.modification_splineField = value;
            }
        }
    }
}
