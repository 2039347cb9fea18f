namespace GeometryLayer.Data {
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
    public class profile_grinding_strategy_set {
        
        private string swivel_angleField;
        
        private axial_feed axial_feedField;
        
        private string cutting_speedField;
        
        private string stock_allowanceField;
        
        private string axial_start_positionField;
        
        private string axial_end_positionField;
        
        private string set_numberField;
        
        private profile_grinding_strategy_setType typeField;
        
        public string swivel_angle {
            get {
                return this.swivel_angleField;
            }
            set {
                this.swivel_angleField = value;
            }
        }
        
        public axial_feed axial_feed {
            get {
                return this.axial_feedField;
            }
            set {
                this.axial_feedField = value;
            }
        }
        
        public string cutting_speed {
            get {
                return this.cutting_speedField;
            }
            set {
                this.cutting_speedField = value;
            }
        }
        
        public string stock_allowance {
            get {
                return this.stock_allowanceField;
            }
            set {
                this.stock_allowanceField = value;
            }
        }
        
        public string axial_start_position {
            get {
                return this.axial_start_positionField;
            }
            set {
                this.axial_start_positionField = value;
            }
        }
        
        public string axial_end_position {
            get {
                return this.axial_end_positionField;
            }
            set {
                this.axial_end_positionField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public profile_grinding_strategy_setType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
}
