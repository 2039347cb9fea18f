namespace Selderio.GDE_2_5 {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
    public class angular_alignment {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("gap_1", typeof(gap_1))]
        [System.Xml.Serialization.XmlElementAttribute("keyway", typeof(keyway))]
        [System.Xml.Serialization.XmlElementAttribute("none", typeof(none))]
        [System.Xml.Serialization.XmlElementAttribute("other", typeof(other))]
        [System.Xml.Serialization.XmlElementAttribute("tooth_1", typeof(tooth_1))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
