using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

// Dieser Quellcode wurde automatisch generiert von xsd, Version=4.6.1055.0.

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
public partial class reference_geometry
{

    private reference_DIN_description reference_DIN_descriptionField;

    private reference_internal_description reference_internal_descriptionField;

    private reference_geometryFlank flankField;

    public reference_geometry()
    {
        this.flankField = reference_geometryFlank.both;
    }

    public reference_DIN_description reference_DIN_description
    {
        get
        {
            return this.reference_DIN_descriptionField;
        }
        set
        {
            this.reference_DIN_descriptionField = value;
        }
    }

    public reference_internal_description reference_internal_description
    {
        get
        {
            return this.reference_internal_descriptionField;
        }
        set
        {
            this.reference_internal_descriptionField = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(reference_geometryFlank.both)]
    public reference_geometryFlank flank
    {
        get
        {
            return this.flankField;
        }
        set
        {
            this.flankField = value;
        }
    }
}
