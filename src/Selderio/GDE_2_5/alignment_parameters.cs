namespace Selderio.GDE_2_5 {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
    public class alignment_parameters {
        private gear_axis_definition gear_axis_definitionField;
        
        private lower_side lower_sideField;
        
        private clamping_type clamping_typeField;
        
        private angular_alignment angular_alignmentField;
        
        private string alignment_descriptionField;
        
        public gear_axis_definition gear_axis_definition {
            get {
                return this.gear_axis_definitionField;
            }
            set {
                this.gear_axis_definitionField = value;
            }
        }
        
        public lower_side lower_side {
            get {
                return this.lower_sideField;
            }
            set {
                this.lower_sideField = value;
            }
        }
        
        public clamping_type clamping_type {
            get {
                return this.clamping_typeField;
            }
            set {
                this.clamping_typeField = value;
            }
        }
        
        public angular_alignment angular_alignment {
            get {
                return this.angular_alignmentField;
            }
            set {
                this.angular_alignmentField = value;
            }
        }
        
        public string alignment_description {
            get {
                return this.alignment_descriptionField;
            }
            set {
                this.alignment_descriptionField = value;
            }
        }
    }
}
