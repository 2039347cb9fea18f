namespace GeometryLayer.Data {
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
    public class mating_data {
        
        private mating_gear_pair[] mating_gear_pairField;
        
        private mating_spline_pair[] mating_spline_pairField;
        
        [System.Xml.Serialization.XmlElementAttribute("mating_gear_pair")]
        public mating_gear_pair[] mating_gear_pair {
            get {
                return this.mating_gear_pairField;
            }
            set {
                this.mating_gear_pairField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("mating_spline_pair")]
        public mating_spline_pair[] mating_spline_pair {
            get {
                return this.mating_spline_pairField;
            }
            set {
                this.mating_spline_pairField = value;
            }
        }
    }
}
