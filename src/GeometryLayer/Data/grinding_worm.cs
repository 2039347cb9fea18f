namespace GeometryLayer.Data {
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
    public class grinding_worm {
        
        private string number_of_threadsField;
        
        private string root_diameter_minField;
        
        private string normal_moduleField;
        
        private lead_angle lead_angleField;
        
        private string outer_diameterField;
        
        private string tool_pressure_angleField;
        
        private string addendumField;
        
        private string dedendumField;
        
        private tip_radius tip_radiusField;
        
        private string root_radiusField;
        
        private string chamfer_angleField;
        
        private string chamfer_heightField;
        
        private d_set[] design_profileField;
        
        private object itemField;
        
        private dressing_strategy_set_worm[] dressing_parameters_wormField;
        
        private grinding_wormFlank flankField;
        
        public grinding_worm() {
            this.flankField = grinding_wormFlank.both;
        }
        
        public string number_of_threads {
            get {
                return this.number_of_threadsField;
            }
            set {
                this.number_of_threadsField = value;
            }
        }
        
        public string root_diameter_min {
            get {
                return this.root_diameter_minField;
            }
            set {
                this.root_diameter_minField = value;
            }
        }
        
        public string normal_module {
            get {
                return this.normal_moduleField;
            }
            set {
                this.normal_moduleField = value;
            }
        }
        
        public lead_angle lead_angle {
            get {
                return this.lead_angleField;
            }
            set {
                this.lead_angleField = value;
            }
        }
        
        public string outer_diameter {
            get {
                return this.outer_diameterField;
            }
            set {
                this.outer_diameterField = value;
            }
        }
        
        public string tool_pressure_angle {
            get {
                return this.tool_pressure_angleField;
            }
            set {
                this.tool_pressure_angleField = value;
            }
        }
        
        public string addendum {
            get {
                return this.addendumField;
            }
            set {
                this.addendumField = value;
            }
        }
        
        public string dedendum {
            get {
                return this.dedendumField;
            }
            set {
                this.dedendumField = value;
            }
        }
        
        public tip_radius tip_radius {
            get {
                return this.tip_radiusField;
            }
            set {
                this.tip_radiusField = value;
            }
        }
        
        public string root_radius {
            get {
                return this.root_radiusField;
            }
            set {
                this.root_radiusField = value;
            }
        }
        
        public string chamfer_angle {
            get {
                return this.chamfer_angleField;
            }
            set {
                this.chamfer_angleField = value;
            }
        }
        
        public string chamfer_height {
            get {
                return this.chamfer_heightField;
            }
            set {
                this.chamfer_heightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("d_set", IsNullable=false)]
        public d_set[] design_profile {
            get {
                return this.design_profileField;
            }
            set {
                this.design_profileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dressable", typeof(dressable))]
        [System.Xml.Serialization.XmlElementAttribute("not_dressable", typeof(not_dressable))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("dressing_strategy_set_worm", IsNullable=false)]
        public dressing_strategy_set_worm[] dressing_parameters_worm {
            get {
                return this.dressing_parameters_wormField;
            }
            set {
                this.dressing_parameters_wormField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(grinding_wormFlank.both)]
        public grinding_wormFlank flank {
            get {
                return this.flankField;
            }
            set {
                this.flankField = value;
            }
        }
    }
}
