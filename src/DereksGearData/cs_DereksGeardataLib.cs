namespace DereksGearData
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
    public class gear_data_exchange_format
    {

        private gear_data[] gear_dataField;

        private tool_data tool_dataField;

        private process_data process_dataField;

        private process_chain_data process_chain_dataField;

        private mating_data mating_dataField;

        private shaft[] shaft_dataField;

        private stage_chain[] manufacturing_stages_dataField;

        private string versionField;

        public gear_data_exchange_format()
        {
            this.versionField = "2.5";
        }

        [System.Xml.Serialization.XmlElementAttribute("gear_data")]
        public gear_data[] gear_data
        {
            get
            {
                return this.gear_dataField;
            }
            set
            {
                this.gear_dataField = value;
            }
        }

        public tool_data tool_data
        {
            get
            {
                return this.tool_dataField;
            }
            set
            {
                this.tool_dataField = value;
            }
        }

        public process_data process_data
        {
            get
            {
                return this.process_dataField;
            }
            set
            {
                this.process_dataField = value;
            }
        }

        public process_chain_data process_chain_data
        {
            get
            {
                return this.process_chain_dataField;
            }
            set
            {
                this.process_chain_dataField = value;
            }
        }

        public mating_data mating_data
        {
            get
            {
                return this.mating_dataField;
            }
            set
            {
                this.mating_dataField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("shaft", IsNullable=false)]
        public shaft[] shaft_data
        {
            get
            {
                return this.shaft_dataField;
            }
            set
            {
                this.shaft_dataField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("stage_chain", IsNullable=false)]
        public stage_chain[] manufacturing_stages_data
        {
            get
            {
                return this.manufacturing_stages_dataField;
            }
            set
            {
                this.manufacturing_stages_dataField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
    public class gear_data
    {

        private string gear_idField;

        private section_identification section_identificationField;

        private section_geometry section_geometryField;

        private section_inspection section_inspectionField;

        private section_user section_userField;

        private gear_dataType typeField;

        public string gear_id
        {
            get
            {
                return this.gear_idField;
            }
            set
            {
                this.gear_idField = value;
            }
        }

        public section_identification section_identification
        {
            get
            {
                return this.section_identificationField;
            }
            set
            {
                this.section_identificationField = value;
            }
        }

        public section_geometry section_geometry
        {
            get
            {
                return this.section_geometryField;
            }
            set
            {
                this.section_geometryField = value;
            }
        }

        public section_inspection section_inspection
        {
            get
            {
                return this.section_inspectionField;
            }
            set
            {
                this.section_inspectionField = value;
            }
        }

        public section_user section_user
        {
            get
            {
                return this.section_userField;
            }
            set
            {
                this.section_userField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public gear_dataType type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
    public class section_identification
    {

        private string customerField;

        private string order_numberField;

        private string drawing_numberField;

        private string modification_dateField;

        private string modification_indexField;

        private string ident_number1Field;

        private string ident_number2Field;

        private string ident_number3Field;

        private ident_list_fixed_type[] ident_list_fixed_typeField;

        private ident_list_var_type[] ident_list_var_typeField;

        private string manufacturerField;

        private string processing_statusField;

        private string number_of_gearField;

        private string part_nameField;

        private string serial_numberField;

        private string[] commentField;

        private external_document[] external_documentField;

        public string customer
        {
            get
            {
                return this.customerField;
            }
            set
            {
                this.customerField = value;
            }
        }

        public string order_number
        {
            get
            {
                return this.order_numberField;
            }
            set
            {
                this.order_numberField = value;
            }
        }

        public string drawing_number
        {
            get
            {
                return this.drawing_numberField;
            }
            set
            {
                this.drawing_numberField = value;
            }
        }

        public string modification_date
        {
            get
            {
                return this.modification_dateField;
            }
            set
            {
                this.modification_dateField = value;
            }
        }

        public string modification_index
        {
            get
            {
                return this.modification_indexField;
            }
            set
            {
                this.modification_indexField = value;
            }
        }

        public string ident_number1
        {
            get
            {
                return this.ident_number1Field;
            }
            set
            {
                this.ident_number1Field = value;
            }
        }

        public string ident_number2
        {
            get
            {
                return this.ident_number2Field;
            }
            set
            {
                this.ident_number2Field = value;
            }
        }

        public string ident_number3
        {
            get
            {
                return this.ident_number3Field;
            }
            set
            {
                this.ident_number3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ident_list_fixed_type")]
        public ident_list_fixed_type[] ident_list_fixed_type
        {
            get
            {
                return this.ident_list_fixed_typeField;
            }
            set
            {
                this.ident_list_fixed_typeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ident_list_var_type")]
        public ident_list_var_type[] ident_list_var_type
        {
            get
            {
                return this.ident_list_var_typeField;
            }
            set
            {
                this.ident_list_var_typeField = value;
            }
        }

        public string manufacturer
        {
            get
            {
                return this.manufacturerField;
            }
            set
            {
                this.manufacturerField = value;
            }
        }

        public string processing_status
        {
            get
            {
                return this.processing_statusField;
            }
            set
            {
                this.processing_statusField = value;
            }
        }

        public string number_of_gear
        {
            get
            {
                return this.number_of_gearField;
            }
            set
            {
                this.number_of_gearField = value;
            }
        }

        public string part_name
        {
            get
            {
                return this.part_nameField;
            }
            set
            {
                this.part_nameField = value;
            }
        }

        public string serial_number
        {
            get
            {
                return this.serial_numberField;
            }
            set
            {
                this.serial_numberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("comment")]
        public string[] comment
        {
            get
            {
                return this.commentField;
            }
            set
            {
                this.commentField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("external_document")]
        public external_document[] external_document
        {
            get
            {
                return this.external_documentField;
            }
            set
            {
                this.external_documentField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
    public class section_geometry
    {

        private basic_data basic_dataField;

        private spline_geometry spline_geometryField;

        private beveloid_geometry beveloid_geometryField;

        private modification[] modificationField;

        private tolerance toleranceField;

        private external_document[] external_documentField;

        public basic_data basic_data
        {
            get
            {
                return this.basic_dataField;
            }
            set
            {
                this.basic_dataField = value;
            }
        }

        public spline_geometry spline_geometry
        {
            get
            {
                return this.spline_geometryField;
            }
            set
            {
                this.spline_geometryField = value;
            }
        }

        public beveloid_geometry beveloid_geometry
        {
            get
            {
                return this.beveloid_geometryField;
            }
            set
            {
                this.beveloid_geometryField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("modification")]
        public modification[] modification
        {
            get
            {
                return this.modificationField;
            }
            set
            {
                this.modificationField = value;
            }
        }

        public tolerance tolerance
        {
            get
            {
                return this.toleranceField;
            }
            set
            {
                this.toleranceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("external_document")]
        public external_document[] external_document
        {
            get
            {
                return this.external_documentField;
            }
            set
            {
                this.external_documentField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
    public class basic_data
    {
        private string kind_of_gearField;

        private string external_internalField;

        private string number_of_teethField;

        private string itemField;

        private ItemChoiceType itemElementNameField;

        private pressure_angle[] pressure_angleField;

        private helix_angle[] helix_angleField;

        private reference_diameter[] reference_diameterField;

        private base_diameter[] base_diameterField;

        private base_helix_angle[] base_helix_angleField;

        private string facewidthField;

        private facewidth_usable facewidth_usableField;

        private facewidth_eff_used facewidth_eff_usedField;

        private z_axis z_axisField;

        private tooth_thickness_normal_pitch_dia[] tooth_thickness_normal_pitch_diaField;

        private space_width_normal_pitch_dia[] space_width_normal_pitch_diaField;

        private string pin_diameterField;

        private string ball_diameterField;

        private size_over_pins[] size_over_pinsField;

        private size_over_balls[] size_over_ballsField;

        private size_over_one_ball[] size_over_one_ballField;

        private string spanned_teethField;

        private span_size[] span_sizeField;

        private profile_shift_coefficient[] profile_shift_coefficientField;

        private segment segmentField;

        private flank_name[] flank_nameField;

        private tip_diameter[] tip_diameterField;

        private tip_form_diameter[] tip_form_diameterField;

        private tip_fillet_radius[] tip_fillet_radiusField;

        private root_diameter[] root_diameterField;

        private root_form_diameter[] root_form_diameterField;

        private root_active_diameter[] root_active_diameterField;

        private root_fillet_radius[] root_fillet_radiusField;

        private string material_specificationField;

        public string kind_of_gear
        {
            get
            {
                return this.kind_of_gearField;
            }
            set
            {
                this.kind_of_gearField = value;
            }
        }

        public string external_internal
        {
            get
            {
                return this.external_internalField;
            }
            set
            {
                this.external_internalField = value;
            }
        }

        public string number_of_teeth
        {
            get
            {
                return this.number_of_teethField;
            }
            set
            {
                this.number_of_teethField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("normal_diametral_pitch", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("normal_module", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName
        {
            get
            {
                return this.itemElementNameField;
            }
            set
            {
                this.itemElementNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("pressure_angle")]
        public pressure_angle[] pressure_angle
        {
            get
            {
                return this.pressure_angleField;
            }
            set
            {
                this.pressure_angleField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("helix_angle")]
        public helix_angle[] helix_angle
        {
            get
            {
                return this.helix_angleField;
            }
            set
            {
                this.helix_angleField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("reference_diameter")]
        public reference_diameter[] reference_diameter
        {
            get
            {
                return this.reference_diameterField;
            }
            set
            {
                this.reference_diameterField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("base_diameter")]
        public base_diameter[] base_diameter
        {
            get
            {
                return this.base_diameterField;
            }
            set
            {
                this.base_diameterField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("base_helix_angle")]
        public base_helix_angle[] base_helix_angle
        {
            get
            {
                return this.base_helix_angleField;
            }
            set
            {
                this.base_helix_angleField = value;
            }
        }

        public string facewidth
        {
            get
            {
                return this.facewidthField;
            }
            set
            {
                this.facewidthField = value;
            }
        }

        public facewidth_usable facewidth_usable
        {
            get
            {
                return this.facewidth_usableField;
            }
            set
            {
                this.facewidth_usableField = value;
            }
        }

        public facewidth_eff_used facewidth_eff_used
        {
            get
            {
                return this.facewidth_eff_usedField;
            }
            set
            {
                this.facewidth_eff_usedField = value;
            }
        }

        public z_axis z_axis
        {
            get
            {
                return this.z_axisField;
            }
            set
            {
                this.z_axisField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("tooth_thickness_normal_pitch_dia")]
        public tooth_thickness_normal_pitch_dia[] tooth_thickness_normal_pitch_dia
        {
            get
            {
                return this.tooth_thickness_normal_pitch_diaField;
            }
            set
            {
                this.tooth_thickness_normal_pitch_diaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("space_width_normal_pitch_dia")]
        public space_width_normal_pitch_dia[] space_width_normal_pitch_dia
        {
            get
            {
                return this.space_width_normal_pitch_diaField;
            }
            set
            {
                this.space_width_normal_pitch_diaField = value;
            }
        }

        public string pin_diameter
        {
            get
            {
                return this.pin_diameterField;
            }
            set
            {
                this.pin_diameterField = value;
            }
        }

        public string ball_diameter
        {
            get
            {
                return this.ball_diameterField;
            }
            set
            {
                this.ball_diameterField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("size_over_pins")]
        public size_over_pins[] size_over_pins
        {
            get
            {
                return this.size_over_pinsField;
            }
            set
            {
                this.size_over_pinsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("size_over_balls")]
        public size_over_balls[] size_over_balls
        {
            get
            {
                return this.size_over_ballsField;
            }
            set
            {
                this.size_over_ballsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("size_over_one_ball")]
        public size_over_one_ball[] size_over_one_ball
        {
            get
            {
                return this.size_over_one_ballField;
            }
            set
            {
                this.size_over_one_ballField = value;
            }
        }

        public string spanned_teeth
        {
            get
            {
                return this.spanned_teethField;
            }
            set
            {
                this.spanned_teethField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("span_size")]
        public span_size[] span_size
        {
            get
            {
                return this.span_sizeField;
            }
            set
            {
                this.span_sizeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("profile_shift_coefficient")]
        public profile_shift_coefficient[] profile_shift_coefficient
        {
            get
            {
                return this.profile_shift_coefficientField;
            }
            set
            {
                this.profile_shift_coefficientField = value;
            }
        }

        public segment segment
        {
            get
            {
                return this.segmentField;
            }
            set
            {
                this.segmentField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("flank_name")]
        public flank_name[] flank_name
        {
            get
            {
                return this.flank_nameField;
            }
            set
            {
                this.flank_nameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("tip_diameter")]
        public tip_diameter[] tip_diameter
        {
            get
            {
                return this.tip_diameterField;
            }
            set
            {
                this.tip_diameterField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("tip_form_diameter")]
        public tip_form_diameter[] tip_form_diameter
        {
            get
            {
                return this.tip_form_diameterField;
            }
            set
            {
                this.tip_form_diameterField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("tip_fillet_radius")]
        public tip_fillet_radius[] tip_fillet_radius
        {
            get
            {
                return this.tip_fillet_radiusField;
            }
            set
            {
                this.tip_fillet_radiusField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("root_diameter")]
        public root_diameter[] root_diameter
        {
            get
            {
                return this.root_diameterField;
            }
            set
            {
                this.root_diameterField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("root_form_diameter")]
        public root_form_diameter[] root_form_diameter
        {
            get
            {
                return this.root_form_diameterField;
            }
            set
            {
                this.root_form_diameterField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("root_active_diameter")]
        public root_active_diameter[] root_active_diameter
        {
            get
            {
                return this.root_active_diameterField;
            }
            set
            {
                this.root_active_diameterField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("root_fillet_radius")]
        public root_fillet_radius[] root_fillet_radius
        {
            get
            {
                return this.root_fillet_radiusField;
            }
            set
            {
                this.root_fillet_radiusField = value;
            }
        }

        public string material_specification
        {
            get
            {
                return this.material_specificationField;
            }
            set
            {
                this.material_specificationField = value;
            }
        }
    }

}
