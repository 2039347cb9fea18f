namespace Selderio.GDE_2_5 {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
    public class measurement_instructions {
        private count_direction count_directionField;
        
        private rotary_table rotary_tableField;
        
        private alignment alignmentField;
        
        private profile_instructions profile_instructionsField;
        
        private helix_instructions helix_instructionsField;
        
        private pitch_instructions pitch_instructionsField;
        
        private runout_instructions runout_instructionsField;
        
        private tip_diameter_instruction_set[] tip_diameter_instructionsField;
        
        private root_diameter_instruction_set[] root_diameter_instructionsField;
        
        public count_direction count_direction {
            get {
                return this.count_directionField;
            }
            set {
                this.count_directionField = value;
            }
        }
        
        public rotary_table rotary_table {
            get {
                return this.rotary_tableField;
            }
            set {
                this.rotary_tableField = value;
            }
        }
        
        public alignment alignment {
            get {
                return this.alignmentField;
            }
            set {
                this.alignmentField = value;
            }
        }
        
        public profile_instructions profile_instructions {
            get {
                return this.profile_instructionsField;
            }
            set {
                this.profile_instructionsField = value;
            }
        }
        
        public helix_instructions helix_instructions {
            get {
                return this.helix_instructionsField;
            }
            set {
                this.helix_instructionsField = value;
            }
        }
        
        public pitch_instructions pitch_instructions {
            get {
                return this.pitch_instructionsField;
            }
            set {
                this.pitch_instructionsField = value;
            }
        }
        
        public runout_instructions runout_instructions {
            get {
                return this.runout_instructionsField;
            }
            set {
                this.runout_instructionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("tip_diameter_instruction_set", IsNullable=false)]
        public tip_diameter_instruction_set[] tip_diameter_instructions {
            get {
                return this.tip_diameter_instructionsField;
            }
            set {
                this.tip_diameter_instructionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("root_diameter_instruction_set", IsNullable=false)]
        public root_diameter_instruction_set[] root_diameter_instructions {
            get {
                return this.root_diameter_instructionsField;
            }
            set {
                this.root_diameter_instructionsField = value;
            }
        }
    }
}
