namespace AdaptivHonen
{
    using System;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://tempuri.org/GDE_2_5", IsNullable = false)]
    public class helix_instructions
    {

        private rotary_table rotary_tableField;

        private string ball_diameterField;

        private string scan_velocityField;

        private string number_of_pointsField;

        private helix_instruction_set[] helix_instruction_setField;

        private helix_instructionsType typeField;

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

        public string scan_velocity
        {
            get
            {
                return this.scan_velocityField;
            }
            set
            {
                this.scan_velocityField = value;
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

        [System.Xml.Serialization.XmlElementAttribute("helix_instruction_set")]
        public helix_instruction_set[] helix_instruction_set
        {
            get
            {
                return this.helix_instruction_setField;
            }
            set
            {
                this.helix_instruction_setField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public helix_instructionsType type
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
    public class helix_instruction_set
    {
        private string position_startField;
        private string position_endField;
        private tooth_numbers tooth_numbersField;
        private helix_break_set[] helix_break_setField;
        private helix_instruction_setFlank flankField;
        private string diameterField;
        private string angleField;

        public helix_instruction_set()
        {
            this.flankField = helix_instruction_setFlank.both;
        }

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

        [System.Xml.Serialization.XmlElementAttribute("helix_break_set")]
        public helix_break_set[] helix_break_set
        {
            get
            {
                return this.helix_break_setField;
            }
            set
            {
                this.helix_break_setField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(helix_instruction_setFlank.both)]
        public helix_instruction_setFlank flank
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
        public string angle
        {
            get
            {
                return this.angleField;
            }
            set
            {
                this.angleField = value;
            }
        }
    }

}
