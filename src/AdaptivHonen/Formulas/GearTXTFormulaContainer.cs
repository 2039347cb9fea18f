namespace AdaptivHonen.Formulas
{
    using System;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://tempuri.org/GDE_2_5", IsNullable = false)]
    public partial class characteristic_values
    {
        private profile_output[] profile_outputField;

        private helix_output[] helix_outputField;

        private pitch_output[] pitch_outputField;

        private runout_output[] runout_outputField;

        private tooth_sizes_output[] tooth_sizes_outputField;

        private tip_diameter_output[] tip_diameter_outputField;

        private root_diameter_output[] root_diameter_outputField;

        private eccentricity_of_gear_output[] eccentricity_of_gear_outputField;

        private wobble_of_gear_output wobble_of_gear_outputField;

        private gear_grade_output gear_grade_outputField;

        [System.Xml.Serialization.XmlElementAttribute("profile_output")]
        public profile_output[] profile_output
        {
            get => profile_outputField;
            set => profile_outputField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute("helix_output")]
        public helix_output[] helix_output
        {
            get => helix_outputField;
            set => helix_outputField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute("pitch_output")]
        public pitch_output[] pitch_output
        {
            get => pitch_outputField;
            set => pitch_outputField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute("runout_output")]
        public runout_output[] runout_output
        {
            get => runout_outputField;
            set => runout_outputField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute("tooth_sizes_output")]
        public tooth_sizes_output[] tooth_sizes_output
        {
            get => tooth_sizes_outputField;
            set => tooth_sizes_outputField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute("tip_diameter_output")]
        public tip_diameter_output[] tip_diameter_output
        {
            get => tip_diameter_outputField;
            set => tip_diameter_outputField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute("root_diameter_output")]
        public root_diameter_output[] root_diameter_output
        {
            get => root_diameter_outputField;
            set => root_diameter_outputField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute("eccentricity_of_gear_output")]
        public eccentricity_of_gear_output[] eccentricity_of_gear_output
        {
            get => eccentricity_of_gear_outputField;
            set => eccentricity_of_gear_outputField = value;
        }

        public wobble_of_gear_output wobble_of_gear_output
        {
            get => wobble_of_gear_outputField;
            set => wobble_of_gear_outputField = value;
        }

        public gear_grade_output gear_grade_output
        {
            get => gear_grade_outputField;
            set => gear_grade_outputField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://tempuri.org/GDE_2_5", IsNullable = false)]
    public partial class profile_output
    {
        private tooth_numbers_output tooth_numbers_outputField;

        private total_output total_outputField;

        private slope_output slope_outputField;

        private form_output form_outputField;

        private crowning_output crowning_outputField;

        private tip_relief_output tip_relief_outputField;

        private root_relief_output root_relief_outputField;

        private single_form_output single_form_outputField;

        private k_chart_output k_chart_outputField;

        private profile_outputEvaluation evaluationField;

        private profile_outputFlank flankField;

        private string positionField;

        public profile_output()
        {
            flankField = profile_outputFlank.both;
        }

        public tooth_numbers_output tooth_numbers_output
        {
            get => tooth_numbers_outputField;
            set => tooth_numbers_outputField = value;
        }

        public total_output total_output
        {
            get => total_outputField;
            set => total_outputField = value;
        }

        public slope_output slope_output
        {
            get => slope_outputField;
            set => slope_outputField = value;
        }

        public form_output form_output
        {
            get => form_outputField;
            set => form_outputField = value;
        }

        public crowning_output crowning_output
        {
            get => crowning_outputField;
            set => crowning_outputField = value;
        }

        public tip_relief_output tip_relief_output
        {
            get => tip_relief_outputField;
            set => tip_relief_outputField = value;
        }

        public root_relief_output root_relief_output
        {
            get => root_relief_outputField;
            set => root_relief_outputField = value;
        }

        public single_form_output single_form_output
        {
            get => single_form_outputField;
            set => single_form_outputField = value;
        }

        public k_chart_output k_chart_output
        {
            get => k_chart_outputField;
            set => k_chart_outputField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public profile_outputEvaluation evaluation
        {
            get => evaluationField;
            set => evaluationField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(profile_outputFlank.both)]
        public profile_outputFlank flank
        {
            get => flankField;
            set => flankField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string position
        {
            get => positionField;
            set => positionField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://tempuri.org/GDE_2_5", IsNullable = false)]
    public partial class helix_output
    {
        private tooth_numbers_output tooth_numbers_outputField;

        private total_output total_outputField;

        private slope_output slope_outputField;

        private form_output form_outputField;

        private crowning_output crowning_outputField;

        private end_relief_datum_face_output end_relief_datum_face_outputField;

        private end_relief_non_datum_face_output end_relief_non_datum_face_outputField;

        private single_form_output single_form_outputField;

        private k_chart_output k_chart_outputField;

        private helix_outputEvaluation evaluationField;

        private helix_outputFlank flankField;

        private string diameterField;

        public helix_output()
        {
            flankField = helix_outputFlank.both;
        }

        public tooth_numbers_output tooth_numbers_output
        {
            get => tooth_numbers_outputField;
            set => tooth_numbers_outputField = value;
        }

        public total_output total_output
        {
            get => total_outputField;
            set => total_outputField = value;
        }

        public slope_output slope_output
        {
            get => slope_outputField;
            set => slope_outputField = value;
        }

        public form_output form_output
        {
            get => form_outputField;
            set => form_outputField = value;
        }

        public crowning_output crowning_output
        {
            get => crowning_outputField;
            set => crowning_outputField = value;
        }

        public end_relief_datum_face_output end_relief_datum_face_output
        {
            get => end_relief_datum_face_outputField;
            set => end_relief_datum_face_outputField = value;
        }

        public end_relief_non_datum_face_output end_relief_non_datum_face_output
        {
            get => end_relief_non_datum_face_outputField;
            set => end_relief_non_datum_face_outputField = value;
        }

        public single_form_output single_form_output
        {
            get => single_form_outputField;
            set => single_form_outputField = value;
        }

        public k_chart_output k_chart_output
        {
            get => k_chart_outputField;
            set => k_chart_outputField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public helix_outputEvaluation evaluation
        {
            get => evaluationField;
            set => evaluationField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(helix_outputFlank.both)]
        public helix_outputFlank flank
        {
            get => flankField;
            set => flankField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string diameter
        {
            get => diameterField;
            set => diameterField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://tempuri.org/GDE_2_5", IsNullable = false)]
    public partial class pitch_output
    {
        private pitch_single_output pitch_single_outputField;

        private pitch_total_output pitch_total_outputField;

        private pitch_accumulation_output pitch_accumulation_outputField;

        private pitch_tooth_to_tooth_output pitch_tooth_to_tooth_outputField;

        private pitch_sector_output pitch_sector_outputField;

        private pitch_outputFlank flankField;

        private string positionField;

        public pitch_output()
        {
            flankField = pitch_outputFlank.both;
        }

        public pitch_single_output pitch_single_output
        {
            get => pitch_single_outputField;
            set => pitch_single_outputField = value;
        }

        public pitch_total_output pitch_total_output
        {
            get => pitch_total_outputField;
            set => pitch_total_outputField = value;
        }

        public pitch_accumulation_output pitch_accumulation_output
        {
            get => pitch_accumulation_outputField;
            set => pitch_accumulation_outputField = value;
        }

        public pitch_tooth_to_tooth_output pitch_tooth_to_tooth_output
        {
            get => pitch_tooth_to_tooth_outputField;
            set => pitch_tooth_to_tooth_outputField = value;
        }

        public pitch_sector_output pitch_sector_output
        {
            get => pitch_sector_outputField;
            set => pitch_sector_outputField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(pitch_outputFlank.both)]
        public pitch_outputFlank flank
        {
            get => flankField;
            set => flankField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string position
        {
            get => positionField;
            set => positionField = value;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://tempuri.org/GDE_2_5", IsNullable = false)]
    public partial class tooth_sizes_output {
        
        private tooth_thickness_output tooth_thickness_outputField;
        
        private space_width_output space_width_outputField;
        
        private size_over_balls_output size_over_balls_outputField;
        
        private size_over_one_ball_output size_over_one_ball_outputField;
        
        private size_over_pins_output size_over_pins_outputField;
        
        private span_size_output span_size_outputField;
        
        private tooth_sizes_outputEvaluation evaluationField;
        
        private tooth_sizes_outputType typeField;
        
        private string positionField;
        
        public tooth_thickness_output tooth_thickness_output {
            get => tooth_thickness_outputField;
            set => tooth_thickness_outputField = value;
        }
        
        public space_width_output space_width_output {
            get => space_width_outputField;
            set => space_width_outputField = value;
        }
        
        public size_over_balls_output size_over_balls_output {
            get => size_over_balls_outputField;
            set => size_over_balls_outputField = value;
        }

        public size_over_one_ball_output size_over_one_ball_output {
            get => size_over_one_ball_outputField;
            set => size_over_one_ball_outputField = value;
        }

        public size_over_pins_output size_over_pins_output {
            get => size_over_pins_outputField;
            set => size_over_pins_outputField = value;
        }
        
        public span_size_output span_size_output {
            get => span_size_outputField;
            set => span_size_outputField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public tooth_sizes_outputEvaluation evaluation {
            get => evaluationField;
            set => evaluationField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public tooth_sizes_outputType type {
            get => typeField;
            set => typeField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string position {
            get => positionField;
            set => positionField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://tempuri.org/GDE_2_5", IsNullable = false)]
    public partial class plot_parameters
    {
        private string profile_magnificationField;

        private string profile_length_magnificationField;

        private string helix_magnificationField;

        private string helix_width_magnificationField;

        private string pitch_runout_magnificationField;

        private string plot_descriptionField;

        private plot_parametersMedium mediumField;

        public string profile_magnification
        {
            get => profile_magnificationField;
            set => profile_magnificationField = value;
        }

        public string profile_length_magnification
        {
            get => profile_length_magnificationField;
            set => profile_length_magnificationField = value;
        }

        public string helix_magnification
        {
            get => helix_magnificationField;
            set => helix_magnificationField = value;
        }

        public string helix_width_magnification
        {
            get => helix_width_magnificationField;
            set => helix_width_magnificationField = value;
        }

        public string pitch_runout_magnification
        {
            get => pitch_runout_magnificationField;
            set => pitch_runout_magnificationField = value;
        }

        public string plot_description
        {
            get => plot_descriptionField;
            set => plot_descriptionField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public plot_parametersMedium medium
        {
            get => mediumField;
            set => mediumField = value;
        }
    }
}
