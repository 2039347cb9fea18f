namespace Selderio.GDE_2_5 {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
    public class section_inspection {
        private measurement_instructions measurement_instructionsField;
        
        private measurement_results measurement_resultsField;
        
        private evaluation evaluationField;
        
        private output_parameters output_parametersField;
        
        private external_document[] external_documentField;
        
        public measurement_instructions measurement_instructions {
            get {
                return this.measurement_instructionsField;
            }
            set {
                this.measurement_instructionsField = value;
            }
        }
        
        public measurement_results measurement_results {
            get {
                return this.measurement_resultsField;
            }
            set {
                this.measurement_resultsField = value;
            }
        }
        
        public evaluation evaluation {
            get {
                return this.evaluationField;
            }
            set {
                this.evaluationField = value;
            }
        }
        
        public output_parameters output_parameters {
            get {
                return this.output_parametersField;
            }
            set {
                this.output_parametersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("external_document")]
        public external_document[] external_document {
            get {
                return this.external_documentField;
            }
            set {
                this.external_documentField = value;
            }
        }
    }
}
