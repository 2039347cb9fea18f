namespace GeometryLayer.Data {
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
    public class process_chain_data {
        
        private string[] process_stepField;
        
        private string step_numberField;
        
        private string process_idField;
        
        [System.Xml.Serialization.XmlElementAttribute("process_step")]
        public string[] process_step {
            get {
                return this.process_stepField;
            }
            set {
                this.process_stepField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string step_number {
            get {
                return this.step_numberField;
            }
            set {
                this.step_numberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string process_id {
            get {
                return this.process_idField;
            }
            set {
                this.process_idField = value;
            }
        }
    }
}
