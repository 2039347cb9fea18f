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
public partial class reference_internal_description
{

    private string tool_pressure_angleField;

    private string addendumField;

    private string dedendumField;

    private string tooth_heightField;

    private tip_radius tip_radiusField;

    private string root_radiusField;

    private string tooth_thickness_reference_lineField;

    private string protuberanceField;

    private string protuberance_angleField;

    private string protuberance_heightField;

    private string chamfer_angleField;

    private string chamfer_heightField;

    private object itemField;

    private d_set[] design_profileField;

    public string tool_pressure_angle
    {
        get
        {
            return this.tool_pressure_angleField;
        }
        set
        {
            this.tool_pressure_angleField = value;
        }
    }

    public string addendum
    {
        get
        {
            return this.addendumField;
        }
        set
        {
            this.addendumField = value;
        }
    }

    public string dedendum
    {
        get
        {
            return this.dedendumField;
        }
        set
        {
            this.dedendumField = value;
        }
    }

    public string tooth_height
    {
        get
        {
            return this.tooth_heightField;
        }
        set
        {
            this.tooth_heightField = value;
        }
    }

    public tip_radius tip_radius
    {
        get
        {
            return this.tip_radiusField;
        }
        set
        {
            this.tip_radiusField = value;
        }
    }

    public string root_radius
    {
        get
        {
            return this.root_radiusField;
        }
        set
        {
            this.root_radiusField = value;
        }
    }

    public string tooth_thickness_reference_line
    {
        get
        {
            return this.tooth_thickness_reference_lineField;
        }
        set
        {
            this.tooth_thickness_reference_lineField = value;
        }
    }

    public string protuberance
    {
        get
        {
            return this.protuberanceField;
        }
        set
        {
            this.protuberanceField = value;
        }
    }

    public string protuberance_angle
    {
        get
        {
            return this.protuberance_angleField;
        }
        set
        {
            this.protuberance_angleField = value;
        }
    }

    public string protuberance_height
    {
        get
        {
            return this.protuberance_heightField;
        }
        set
        {
            this.protuberance_heightField = value;
        }
    }

    public string chamfer_angle
    {
        get
        {
            return this.chamfer_angleField;
        }
        set
        {
            this.chamfer_angleField = value;
        }
    }

    public string chamfer_height
    {
        get
        {
            return this.chamfer_heightField;
        }
        set
        {
            this.chamfer_heightField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("non_topping_tool", typeof(non_topping_tool))]
    [System.Xml.Serialization.XmlElementAttribute("topping_tool", typeof(topping_tool))]
    public object Item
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

    [System.Xml.Serialization.XmlArrayItemAttribute("d_set", IsNullable=false)]
    public d_set[] design_profile
    {
        get
        {
            return this.design_profileField;
        }
        set
        {
            this.design_profileField = value;
        }
    }
}
