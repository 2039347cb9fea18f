namespace GeometryLayer.Data {
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
    public class dressing_strategy_set_worm {
        
        private string radial_infeedField;
        
        private string rotation_speed_grinding_wormField;
        
        private string rotation_speed_dresserField;
        
        private dressing_direction dressing_directionField;
        
        private string set_numberField;
        
        public string radial_infeed {
            get {
                return this.radial_infeedField;
            }
            set {
                this.radial_infeedField = value;
            }
        }
        
        public string rotation_speed_grinding_worm {
            get {
                return this.rotation_speed_grinding_wormField;
            }
            set {
                this.rotation_speed_grinding_wormField = value;
            }
        }
        
        public string rotation_speed_dresser {
            get {
                return this.rotation_speed_dresserField;
            }
            set {
                this.rotation_speed_dresserField = value;
            }
        }
        
        public dressing_direction dressing_direction {
            get {
                return this.dressing_directionField;
            }
            set {
                this.dressing_directionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string set_number {
            get {
                return this.set_numberField;
            }
            set {
                this.set_numberField = value;
            }
        }
    }
}
