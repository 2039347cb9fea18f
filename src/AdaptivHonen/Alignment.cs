namespace AdaptivHonen
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://tempuri.org/GDE_2_5", IsNullable = false)]
    public class alignment_instructions
    {
        private zero_point_instructions zero_point_instructionsField;

        private feedin_instructions feedin_instructionsField;

        private cylinder_instructions cylinder_instructionsField;

        private circle_instructions[] circle_instructionsField;

        private plane_instructions plane_instructionsField;

        public zero_point_instructions zero_point_instructions
        {
            get
            {
                return this.zero_point_instructionsField;
            }
            set
            {
                this.zero_point_instructionsField = value;
            }
        }

        public feedin_instructions feedin_instructions
        {
            get
            {
                return this.feedin_instructionsField;
            }
            set
            {
                this.feedin_instructionsField = value;
            }
        }

        public cylinder_instructions cylinder_instructions
        {
            get
            {
                return this.cylinder_instructionsField;
            }
            set
            {
                this.cylinder_instructionsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("circle_instructions")]
        public circle_instructions[] circle_instructions
        {
            get
            {
                return this.circle_instructionsField;
            }
            set
            {
                this.circle_instructionsField = value;
            }
        }

        public plane_instructions plane_instructions
        {
            get
            {
                return this.plane_instructionsField;
            }
            set
            {
                this.plane_instructionsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://tempuri.org/GDE_2_5", IsNullable = false)]
    public class feedin_instructions
    {
        private feedin_instructionsType typeField;

        private bool typeFieldSpecified;

        private feedin_instructionsProbing_method probing_methodField;

        private bool probing_methodFieldSpecified;

        private feedin_instructionsFlank flankField;

        private bool flankFieldSpecified;

        private string diameterField;

        private string positionField;

        private string ball_diameterField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public feedin_instructionsType type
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeSpecified
        {
            get
            {
                return this.typeFieldSpecified;
            }
            set
            {
                this.typeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public feedin_instructionsProbing_method probing_method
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool probing_methodSpecified
        {
            get
            {
                return this.probing_methodFieldSpecified;
            }
            set
            {
                this.probing_methodFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public feedin_instructionsFlank flank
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flankSpecified
        {
            get
            {
                return this.flankFieldSpecified;
            }
            set
            {
                this.flankFieldSpecified = value;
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://tempuri.org/GDE_2_5", IsNullable = false)]
    public class cylinder_instructions
    {
        private circle_path_instructions[] circle_path_instructionsField;

        private line_path_instructions[] line_path_instructionsField;

        private spiral_path_instructions[] spiral_path_instructionsField;

        private string probing_descriptionField;

        private cylinder_instructionsType typeField;

        private cylinder_instructionsCount_direction count_directionField;

        private string diameterField;

        private cylinder_instructionsProbing_mode probing_modeField;

        public cylinder_instructions()
        {
            this.count_directionField = cylinder_instructionsCount_direction.clockwise;
        }

        [System.Xml.Serialization.XmlElementAttribute("circle_path_instructions")]
        public circle_path_instructions[] circle_path_instructions
        {
            get
            {
                return this.circle_path_instructionsField;
            }
            set
            {
                this.circle_path_instructionsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("line_path_instructions")]
        public line_path_instructions[] line_path_instructions
        {
            get
            {
                return this.line_path_instructionsField;
            }
            set
            {
                this.line_path_instructionsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("spiral_path_instructions")]
        public spiral_path_instructions[] spiral_path_instructions
        {
            get
            {
                return this.spiral_path_instructionsField;
            }
            set
            {
                this.spiral_path_instructionsField = value;
            }
        }

        public string probing_description
        {
            get
            {
                return this.probing_descriptionField;
            }
            set
            {
                this.probing_descriptionField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public cylinder_instructionsType type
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
        [System.ComponentModel.DefaultValueAttribute(cylinder_instructionsCount_direction.clockwise)]
        public cylinder_instructionsCount_direction count_direction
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
        public cylinder_instructionsProbing_mode probing_mode
        {
            get
            {
                return this.probing_modeField;
            }
            set
            {
                this.probing_modeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://tempuri.org/GDE_2_5", IsNullable = false)]
    public class spiral_distribution
    {
        private string position_startField;
        private string position_endField;
        private string number_of_revolutionsField;
        private string number_of_pointsField;

        public string position_start
        {
            get
            {
                return this.position_startField;
            }
            set
            {
                this.position_startField = value;
            }
        }

        public string position_end
        {
            get
            {
                return this.position_endField;
            }
            set
            {
                this.position_endField = value;
            }
        }

        public string number_of_revolutions
        {
            get
            {
                return this.number_of_revolutionsField;
            }
            set
            {
                this.number_of_revolutionsField = value;
            }
        }

        public string number_of_points
        {
            get
            {
                return this.number_of_pointsField;
            }
            set
            {
                this.number_of_pointsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://tempuri.org/GDE_2_5", IsNullable = false)]
    public class circle_instructions
    {
        private circle_path_instructions circle_path_instructionsField;

        private string probing_descriptionField;

        private circle_instructionsType typeField;

        private circle_instructionsCount_direction count_directionField;

        private string diameterField;

        private circle_instructionsProbing_mode probing_modeField;

        public circle_instructions()
        {
            this.count_directionField = circle_instructionsCount_direction.clockwise;
        }

        public circle_path_instructions circle_path_instructions
        {
            get
            {
                return this.circle_path_instructionsField;
            }
            set
            {
                this.circle_path_instructionsField = value;
            }
        }

        public string probing_description
        {
            get
            {
                return this.probing_descriptionField;
            }
            set
            {
                this.probing_descriptionField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public circle_instructionsType type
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
        [System.ComponentModel.DefaultValueAttribute(circle_instructionsCount_direction.clockwise)]
        public circle_instructionsCount_direction count_direction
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
        public circle_instructionsProbing_mode probing_mode
        {
            get
            {
                return this.probing_modeField;
            }
            set
            {
                this.probing_modeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://tempuri.org/GDE_2_5", IsNullable = false)]
    public class plane_instructions
    {
        private plane_distribution plane_distributionField;

        private string probing_descriptionField;

        private plane_instructionsFace_direction face_directionField;

        private plane_instructionsCount_direction count_directionField;

        private string positionField;

        private string diameterField;

        private plane_instructionsProbing_mode probing_modeField;

        public plane_instructions()
        {
            this.count_directionField = plane_instructionsCount_direction.clockwise;
        }

        public plane_distribution plane_distribution
        {
            get
            {
                return this.plane_distributionField;
            }
            set
            {
                this.plane_distributionField = value;
            }
        }

        public string probing_description
        {
            get
            {
                return this.probing_descriptionField;
            }
            set
            {
                this.probing_descriptionField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public plane_instructionsFace_direction face_direction
        {
            get
            {
                return this.face_directionField;
            }
            set
            {
                this.face_directionField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(plane_instructionsCount_direction.clockwise)]
        public plane_instructionsCount_direction count_direction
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
        public plane_instructionsProbing_mode probing_mode
        {
            get
            {
                return this.probing_modeField;
            }
            set
            {
                this.probing_modeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://tempuri.org/GDE_2_5", IsNullable = false)]
    public class alignment_results
    {
        private cylinder_result cylinder_resultField;

        private circle_result[] circle_resultField;

        private plane_result plane_resultField;

        public cylinder_result cylinder_result
        {
            get
            {
                return this.cylinder_resultField;
            }
            set
            {
                this.cylinder_resultField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("circle_result")]
        public circle_result[] circle_result
        {
            get
            {
                return this.circle_resultField;
            }
            set
            {
                this.circle_resultField = value;
            }
        }

        public plane_result plane_result
        {
            get
            {
                return this.plane_resultField;
            }
            set
            {
                this.plane_resultField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://tempuri.org/GDE_2_5", IsNullable = false)]
    public class circle_result
    {
        private string diameterField;

        private string form_deviationField;

        private string number_of_pointsField;

        private string positionField;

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

        public string form_deviation
        {
            get
            {
                return this.form_deviationField;
            }
            set
            {
                this.form_deviationField = value;
            }
        }

        public string number_of_points
        {
            get
            {
                return this.number_of_pointsField;
            }
            set
            {
                this.number_of_pointsField = value;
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
