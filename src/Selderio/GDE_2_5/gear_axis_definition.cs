namespace Selderio.GDE_2_5 {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
    public class gear_axis_definition {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("centers", typeof(centers))]
        [System.Xml.Serialization.XmlElementAttribute("cylinder", typeof(cylinder))]
        [System.Xml.Serialization.XmlElementAttribute("gearing", typeof(gearing))]
        [System.Xml.Serialization.XmlElementAttribute("plane_plus_circle", typeof(plane_plus_circle))]
        [System.Xml.Serialization.XmlElementAttribute("root_cylinder", typeof(root_cylinder))]
        [System.Xml.Serialization.XmlElementAttribute("tip_cylinder", typeof(tip_cylinder))]
        [System.Xml.Serialization.XmlElementAttribute("two_circle", typeof(two_circle))]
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
