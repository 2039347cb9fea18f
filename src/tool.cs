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
public partial class tool
{

    private tool_identification tool_identificationField;

    private tool_DIN_description tool_DIN_descriptionField;

    private tool_internal_description tool_internal_descriptionField;

    private string tool_idField;

    public tool_identification tool_identification
    {
        get
        {
            return this.tool_identificationField;
        }
        set
        {
            this.tool_identificationField = value;
        }
    }

    public tool_DIN_description tool_DIN_description
    {
        get
        {
            return this.tool_DIN_descriptionField;
        }
        set
        {
            this.tool_DIN_descriptionField = value;
        }
    }

    public tool_internal_description tool_internal_description
    {
        get
        {
            return this.tool_internal_descriptionField;
        }
        set
        {
            this.tool_internal_descriptionField = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string tool_id
    {
        get
        {
            return this.tool_idField;
        }
        set
        {
            this.tool_idField = value;
        }
    }
}
