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
    public class profile_instructions
    {
        private rotary_table rotary_tableField;

        private string ball_diameterField;

        private string scan_velocityField;

        private string number_of_pointsField;

        private profile_instruction_set[] profile_instruction_setField;

        private profile_instructionsType typeField;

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

        [System.Xml.Serialization.XmlElementAttribute("profile_instruction_set")]
        public profile_instruction_set[] profile_instruction_set
        {
            get
            {
                return this.profile_instruction_setField;
            }
            set
            {
                this.profile_instruction_setField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public profile_instructionsType type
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
    public class profile_instruction_set
    {

        private string diameter_startField;

        private string diameter_endField;

        private tooth_numbers tooth_numbersField;

        private profile_instruction_setFlank flankField;

        private string positionField;

        public profile_instruction_set()
        {
            this.flankField = profile_instruction_setFlank.both;
        }

        public string diameter_start
        {
            get
            {
                return this.diameter_startField;
            }
            set
            {
                this.diameter_startField = value;
            }
        }

        public string diameter_end
        {
            get
            {
                return this.diameter_endField;
            }
            set
            {
                this.diameter_endField = value;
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(profile_instruction_setFlank.both)]
        public profile_instruction_setFlank flank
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
