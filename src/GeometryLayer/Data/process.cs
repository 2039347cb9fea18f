namespace GeometryLayer.Data {
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
    public class process {
        
        private string[] gearsField;
        
        private string process_descriptionField;
        
        private hobbing_strategy_set[] hobbing_process_parametersField;
        
        private profile_grinding_strategy_set[] profile_grinding_process_parametersField;
        
        private generation_grinding_strategy_set[] generation_grinding_process_parametersField;
        
        private string process_idField;
        
        private string tool_idField;
        
        private processType typeField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("gear_id", IsNullable=false)]
        public string[] gears {
            get {
                return this.gearsField;
            }
            set {
                this.gearsField = value;
            }
        }
        
        public string process_description {
            get {
                return this.process_descriptionField;
            }
            set {
                this.process_descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("hobbing_strategy_set", IsNullable=false)]
        public hobbing_strategy_set[] hobbing_process_parameters {
            get {
                return this.hobbing_process_parametersField;
            }
            set {
                this.hobbing_process_parametersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("profile_grinding_strategy_set", IsNullable=false)]
        public profile_grinding_strategy_set[] profile_grinding_process_parameters {
            get {
                return this.profile_grinding_process_parametersField;
            }
            set {
                this.profile_grinding_process_parametersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("generation_grinding_strategy_set", IsNullable=false)]
        public generation_grinding_strategy_set[] generation_grinding_process_parameters {
            get {
                return this.generation_grinding_process_parametersField;
            }
            set {
                this.generation_grinding_process_parametersField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string tool_id {
            get {
                return this.tool_idField;
            }
            set {
                this.tool_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public processType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
}
