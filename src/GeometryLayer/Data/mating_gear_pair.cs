namespace GeometryLayer.Data {
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
    public class mating_gear_pair {
        
        private gear_1 gear_1Field;
        
        private gear_2 gear_2Field;
        
        private string center_distanceField;
        
        private string drive_torqueField;
        
        private string drive_speedField;
        
        private string width_offsetField;
        
        public gear_1 gear_1 {
            get {
                return this.gear_1Field;
            }
            set {
                this.gear_1Field = value;
            }
        }
        
        public gear_2 gear_2 {
            get {
                return this.gear_2Field;
            }
            set {
                this.gear_2Field = value;
            }
        }
        
        public string center_distance {
            get {
                return this.center_distanceField;
            }
            set {
                this.center_distanceField = value;
            }
        }
        
        public string drive_torque {
            get {
                return this.drive_torqueField;
            }
            set {
                this.drive_torqueField = value;
            }
        }
        
        public string drive_speed {
            get {
                return this.drive_speedField;
            }
            set {
                this.drive_speedField = value;
            }
        }
        
        public string width_offset {
            get {
                return this.width_offsetField;
            }
            set {
                this.width_offsetField = value;
            }
        }
    }
}
