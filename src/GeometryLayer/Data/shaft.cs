namespace GeometryLayer.Data {
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
    public class shaft {
        
        private gear[] gears_on_shaftField;
        
        private string max_diameterField;
        
        private string lengthField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("gear", IsNullable=false)]
        public gear[] gears_on_shaft {
            get {
                return this.gears_on_shaftField;
            }
            set {
                this.gears_on_shaftField = value;
            }
        }
        
        public string max_diameter {
            get {
                return this.max_diameterField;
            }
            set {
                this.max_diameterField = value;
            }
        }
        
        public string length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
    }
}
