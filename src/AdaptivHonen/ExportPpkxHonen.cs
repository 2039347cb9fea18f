using System;
using System.Xml.Serialization;

namespace AdaptivHonen
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://tempuri.org/GDE_2_5", IsNullable = false)]
    public partial class pitch_instructions
    {

        private rotary_table rotary_tableField;

        private string ball_diameterField;

        private pitch_instruction_set[] pitch_instruction_setField;

        private string pitch_descriptionField;

        private pitch_instructionsType typeField;

        private pitch_instructionsProbing_method probing_methodField;

        public rotary_table rotary_table
        {
            get
            {
                return this.rotary_tableField;
            }
            set
            {
                this.rotary_tableField = value;
            }
        }

        public string ball_diameter
        {
            get
            {
                return this.ball_diameterField;
            }
            set
            {
                this.ball_diameterField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("pitch_instruction_set")]
        public pitch_instruction_set[] pitch_instruction_set
        {
            get
            {
                return this.pitch_instruction_setField;
            }
            set
            {
                this.pitch_instruction_setField = value;
            }
        }

        public string pitch_description
        {
            get
            {
                return this.pitch_descriptionField;
            }
            set
            {
                this.pitch_descriptionField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public pitch_instructionsType type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public pitch_instructionsProbing_method probing_method
        {
            get
            {
                return this.probing_methodField;
            }
            set
            {
                this.probing_methodField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://tempuri.org/GDE_2_5", IsNullable = false)]
    public partial class pitch_instruction_set
    {

        private tooth_numbers tooth_numbersField;

        private pitch_instruction_setFlank flankField;

        private string diameterField;

        private string positionField;

        public pitch_instruction_set()
        {
            this.flankField = pitch_instruction_setFlank.both;
        }

        public tooth_numbers tooth_numbers
        {
            get
            {
                return this.tooth_numbersField;
            }
            set
            {
                this.tooth_numbersField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(pitch_instruction_setFlank.both)]
        public pitch_instruction_setFlank flank
        {
            get
            {
                return this.flankField;
            }
            set
            {
                this.flankField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string diameter
        {
            get
            {
                return this.diameterField;
            }
            set
            {
                this.diameterField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string position
        {
            get
            {
                return this.positionField;
            }
            set
            {
                this.positionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://tempuri.org/GDE_2_5", IsNullable = false)]
    public partial class runout_instructions
    {

        private rotary_table rotary_tableField;

        private string ball_diameterField;

        private runout_instruction_set[] runout_instruction_setField;

        public rotary_table rotary_table
        {
            get
            {
                return this.rotary_tableField;
            }
            set
            {
                this.rotary_tableField = value;
            }
        }

        public string ball_diameter
        {
            get
            {
                return this.ball_diameterField;
            }
            set
            {
                this.ball_diameterField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("runout_instruction_set")]
        public runout_instruction_set[] runout_instruction_set
        {
            get
            {
                return this.runout_instruction_setField;
            }
            set
            {
                this.runout_instruction_setField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://tempuri.org/GDE_2_5", IsNullable = false)]
    public partial class measurement_results
    {

        private string measuring_dateField;

        private string measuring_timeField;

        private string inspectorField;

        private string measuring_order_numberField;

        private measuring_device measuring_deviceField;

        private string measuring_purposeField;

        private string serial_numberField;

        private measuring_conditions measuring_conditionsField;

        private measurement_parameters measurement_parametersField;

        private measurement_pointset[] measurement_pointsField;

        public string measuring_date
        {
            get
            {
                return this.measuring_dateField;
            }
            set
            {
                this.measuring_dateField = value;
            }
        }

        public string measuring_time
        {
            get
            {
                return this.measuring_timeField;
            }
            set
            {
                this.measuring_timeField = value;
            }
        }

        public string inspector
        {
            get
            {
                return this.inspectorField;
            }
            set
            {
                this.inspectorField = value;
            }
        }

        public string measuring_order_number
        {
            get
            {
                return this.measuring_order_numberField;
            }
            set
            {
                this.measuring_order_numberField = value;
            }
        }

        public measuring_device measuring_device
        {
            get
            {
                return this.measuring_deviceField;
            }
            set
            {
                this.measuring_deviceField = value;
            }
        }

        public string measuring_purpose
        {
            get
            {
                return this.measuring_purposeField;
            }
            set
            {
                this.measuring_purposeField = value;
            }
        }

        public string serial_number
        {
            get
            {
                return this.serial_numberField;
            }
            set
            {
                this.serial_numberField = value;
            }
        }

        public measuring_conditions measuring_conditions
        {
            get
            {
                return this.measuring_conditionsField;
            }
            set
            {
                this.measuring_conditionsField = value;
            }
        }

        public measurement_parameters measurement_parameters
        {
            get
            {
                return this.measurement_parametersField;
            }
            set
            {
                this.measurement_parametersField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("measurement_pointset", IsNullable = false)]
        public measurement_pointset[] measurement_points
        {
            get
            {
                return this.measurement_pointsField;
            }
            set
            {
                this.measurement_pointsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://tempuri.org/GDE_2_5", IsNullable = false)]
    public partial class measuring_conditions
    {

        private temperature[] temperatureField;

        private temperature_compensation[] temperature_compensationField;

        [System.Xml.Serialization.XmlElementAttribute("temperature")]
        public temperature[] temperature
        {
            get
            {
                return this.temperatureField;
            }
            set
            {
                this.temperatureField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("temperature_compensation")]
        public temperature_compensation[] temperature_compensation
        {
            get
            {
                return this.temperature_compensationField;
            }
            set
            {
                this.temperature_compensationField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://tempuri.org/GDE_2_5", IsNullable = false)]
    public partial class temperature_compensation
    {

        private object itemField;

        private temperature_compensationType typeField;

        [System.Xml.Serialization.XmlElementAttribute("activated", typeof(activated))]
        [System.Xml.Serialization.XmlElementAttribute("none", typeof(none))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public temperature_compensationType type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://tempuri.org/GDE_2_5", IsNullable = false)]
    public partial class measurement_parameters
    {

        private count_direction count_directionField;

        private rotary_table rotary_tableField;

        private alignment alignmentField;

        private profile_instructions profile_instructionsField;

        private helix_instructions helix_instructionsField;

        private pitch_instructions pitch_instructionsField;

        private runout_instructions runout_instructionsField;

        private tip_diameter_instruction_set[] tip_diameter_instructionsField;

        private root_diameter_instruction_set[] root_diameter_instructionsField;

        public count_direction count_direction
        {
            get
            {
                return this.count_directionField;
            }
            set
            {
                this.count_directionField = value;
            }
        }

        public rotary_table rotary_table
        {
            get
            {
                return this.rotary_tableField;
            }
            set
            {
                this.rotary_tableField = value;
            }
        }

        public alignment alignment
        {
            get
            {
                return this.alignmentField;
            }
            set
            {
                this.alignmentField = value;
            }
        }

        public profile_instructions profile_instructions
        {
            get
            {
                return this.profile_instructionsField;
            }
            set
            {
                this.profile_instructionsField = value;
            }
        }

        public helix_instructions helix_instructions
        {
            get
            {
                return this.helix_instructionsField;
            }
            set
            {
                this.helix_instructionsField = value;
            }
        }

        public pitch_instructions pitch_instructions
        {
            get
            {
                return this.pitch_instructionsField;
            }
            set
            {
                this.pitch_instructionsField = value;
            }
        }

        public runout_instructions runout_instructions
        {
            get
            {
                return this.runout_instructionsField;
            }
            set
            {
                this.runout_instructionsField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("tip_diameter_instruction_set", IsNullable = false)]
        public tip_diameter_instruction_set[] tip_diameter_instructions
        {
            get
            {
                return this.tip_diameter_instructionsField;
            }
            set
            {
                this.tip_diameter_instructionsField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("root_diameter_instruction_set", IsNullable = false)]
        public root_diameter_instruction_set[] root_diameter_instructions
        {
            get
            {
                return this.root_diameter_instructionsField;
            }
            set
            {
                this.root_diameter_instructionsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://tempuri.org/GDE_2_5", IsNullable = false)]
    public partial class measurement_pointset
    {

        private string[] xField;

        private string[] yField;

        private string[] zField;

        private string[] dField;

        private measurement_pointsetType typeField;

        private string toothField;

        private measurement_pointsetFlank flankField;

        private string positionField;

        private string diameterField;

        private string measuring_balldiaField;

        [System.Xml.Serialization.XmlElementAttribute("x")]
        public string[] x
        {
            get
            {
                return this.xField;
            }
            set
            {
                this.xField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("y")]
        public string[] y
        {
            get
            {
                return this.yField;
            }
            set
            {
                this.yField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("z")]
        public string[] z
        {
            get
            {
                return this.zField;
            }
            set
            {
                this.zField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("d")]
        public string[] d
        {
            get
            {
                return this.dField;
            }
            set
            {
                this.dField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public measurement_pointsetType type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string tooth
        {
            get
            {
                return this.toothField;
            }
            set
            {
                this.toothField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public measurement_pointsetFlank flank
        {
            get
            {
                return this.flankField;
            }
            set
            {
                this.flankField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string position
        {
            get
            {
                return this.positionField;
            }
            set
            {
                this.positionField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string diameter
        {
            get
            {
                return this.diameterField;
            }
            set
            {
                this.diameterField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string measuring_balldia
        {
            get
            {
                return this.measuring_balldiaField;
            }
            set
            {
                this.measuring_balldiaField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://tempuri.org/GDE_2_5", IsNullable = false)]
    public partial class evaluation_parameters
    {

        private evaluation_standard evaluation_standardField;

        private profile_evaluation[] profile_evaluationField;

        private helix_evaluation[] helix_evaluationField;

        private pitch_evaluation[] pitch_evaluationField;

        private runout_evaluation[] runout_evaluationField;

        private tooth_thickness_evaluation[] tooth_thickness_evaluationField;

        private size_over_balls_evaluation[] size_over_balls_evaluationField;

        private size_over_one_ball_evaluation[] size_over_one_ball_evaluationField;

        private size_over_pins_evaluation[] size_over_pins_evaluationField;

        private span_size_evaluation[] span_size_evaluationField;

        public evaluation_standard evaluation_standard
        {
            get
            {
                return this.evaluation_standardField;
            }
            set
            {
                this.evaluation_standardField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("profile_evaluation")]
        public profile_evaluation[] profile_evaluation
        {
            get
            {
                return this.profile_evaluationField;
            }
            set
            {
                this.profile_evaluationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("helix_evaluation")]
        public helix_evaluation[] helix_evaluation
        {
            get
            {
                return this.helix_evaluationField;
            }
            set
            {
                this.helix_evaluationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("pitch_evaluation")]
        public pitch_evaluation[] pitch_evaluation
        {
            get
            {
                return this.pitch_evaluationField;
            }
            set
            {
                this.pitch_evaluationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("runout_evaluation")]
        public runout_evaluation[] runout_evaluation
        {
            get
            {
                return this.runout_evaluationField;
            }
            set
            {
                this.runout_evaluationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("tooth_thickness_evaluation")]
        public tooth_thickness_evaluation[] tooth_thickness_evaluation
        {
            get
            {
                return this.tooth_thickness_evaluationField;
            }
            set
            {
                this.tooth_thickness_evaluationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("size_over_balls_evaluation")]
        public size_over_balls_evaluation[] size_over_balls_evaluation
        {
            get
            {
                return this.size_over_balls_evaluationField;
            }
            set
            {
                this.size_over_balls_evaluationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("size_over_one_ball_evaluation")]
        public size_over_one_ball_evaluation[] size_over_one_ball_evaluation
        {
            get
            {
                return this.size_over_one_ball_evaluationField;
            }
            set
            {
                this.size_over_one_ball_evaluationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("size_over_pins_evaluation")]
        public size_over_pins_evaluation[] size_over_pins_evaluation
        {
            get
            {
                return this.size_over_pins_evaluationField;
            }
            set
            {
                this.size_over_pins_evaluationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("span_size_evaluation")]
        public span_size_evaluation[] span_size_evaluation
        {
            get
            {
                return this.span_size_evaluationField;
            }
            set
            {
                this.span_size_evaluationField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://tempuri.org/GDE_2_5", IsNullable = false)]
    public partial class profile_evaluation
    {

        private string profile_evaluation_startField;

        private string profile_evaluation_endField;

        private total_evaluation total_evaluationField;

        private slope_evaluation slope_evaluationField;

        private form_evaluation form_evaluationField;

        private crowning_evaluation crowning_evaluationField;

        private single_form_evaluation single_form_evaluationField;

        private tip_relief_evaluation tip_relief_evaluationField;

        private root_relief_evaluation root_relief_evaluationField;

        private k_chart_evaluation k_chart_evaluationField;

        private profile_waviness_evaluation profile_waviness_evaluationField;

        private digital_filter digital_filterField;

        private profile_evaluationFlank flankField;

        private string positionField;

        public profile_evaluation()
        {
            this.flankField = profile_evaluationFlank.both;
        }

        public string profile_evaluation_start
        {
            get
            {
                return this.profile_evaluation_startField;
            }
            set
            {
                this.profile_evaluation_startField = value;
            }
        }

        public string profile_evaluation_end
        {
            get
            {
                return this.profile_evaluation_endField;
            }
            set
            {
                this.profile_evaluation_endField = value;
            }
        }

        public total_evaluation total_evaluation
        {
            get
            {
                return this.total_evaluationField;
            }
            set
            {
                this.total_evaluationField = value;
            }
        }

        public slope_evaluation slope_evaluation
        {
            get
            {
                return this.slope_evaluationField;
            }
            set
            {
                this.slope_evaluationField = value;
            }
        }

        public form_evaluation form_evaluation
        {
            get
            {
                return this.form_evaluationField;
            }
            set
            {
                this.form_evaluationField = value;
            }
        }

        public crowning_evaluation crowning_evaluation
        {
            get
            {
                return this.crowning_evaluationField;
            }
            set
            {
                this.crowning_evaluationField = value;
            }
        }

        public single_form_evaluation single_form_evaluation
        {
            get
            {
                return this.single_form_evaluationField;
            }
            set
            {
                this.single_form_evaluationField = value;
            }
        }

        public tip_relief_evaluation tip_relief_evaluation
        {
            get
            {
                return this.tip_relief_evaluationField;
            }
            set
            {
                this.tip_relief_evaluationField = value;
            }
        }

        public root_relief_evaluation root_relief_evaluation
        {
            get
            {
                return this.root_relief_evaluationField;
            }
            set
            {
                this.root_relief_evaluationField = value;
            }
        }

        public k_chart_evaluation k_chart_evaluation
        {
            get
            {
                return this.k_chart_evaluationField;
            }
            set
            {
                this.k_chart_evaluationField = value;
            }
        }

        public profile_waviness_evaluation profile_waviness_evaluation
        {
            get
            {
                return this.profile_waviness_evaluationField;
            }
            set
            {
                this.profile_waviness_evaluationField = value;
            }
        }

        public digital_filter digital_filter
        {
            get
            {
                return this.digital_filterField;
            }
            set
            {
                this.digital_filterField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(profile_evaluationFlank.both)]
        public profile_evaluationFlank flank
        {
            get
            {
                return this.flankField;
            }
            set
            {
                this.flankField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string position
        {
            get
            {
                return this.positionField;
            }
            set
            {
                this.positionField = value;
            }
        }
    }
}
