namespace Selderio.GDE_2_5 {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
    public class clamping_type {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("between_centers", typeof(between_centers))]
        [System.Xml.Serialization.XmlElementAttribute("chuck", typeof(chuck))]
        [System.Xml.Serialization.XmlElementAttribute("free_support", typeof(free_support))]
        [System.Xml.Serialization.XmlElementAttribute("mandrel", typeof(mandrel))]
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
