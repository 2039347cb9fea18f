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
public partial class dressing_strategy_set_disc
{

    private string radial_infeedField;

    private string overlap_rateField;

    private string speed_ratioField;

    private dressing_direction dressing_directionField;

    private string set_numberField;

    public string radial_infeed
    {
        get
        {
            return this.radial_infeedField;
        }
        set
        {
            this.radial_infeedField = value;
        }
    }

    public string overlap_rate
    {
        get
        {
            return this.overlap_rateField;
        }
        set
        {
            this.overlap_rateField = value;
        }
    }

    public string speed_ratio
    {
        get
        {
            return this.speed_ratioField;
        }
        set
        {
            this.speed_ratioField = value;
        }
    }

    public dressing_direction dressing_direction
    {
        get
        {
            return this.dressing_directionField;
        }
        set
        {
            this.dressing_directionField = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string set_number
    {
        get
        {
            return this.set_numberField;
        }
        set
        {
            this.set_numberField = value;
        }
    }
}
