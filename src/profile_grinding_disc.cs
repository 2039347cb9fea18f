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
public partial class profile_grinding_disc
{

    private string outer_diameterField;

    private string grain_sizeField;

    private string layer_thicknessField;

    private string swivel_angleField;

    private string tip_radius_discField;

    private object itemField;

    private string backlashField;

    private string clearance_between_disc_rootField;

    private string tip_chamfer_diameterField;

    private string tip_chamfer_angleField;

    private string transition_chamfer_radiusField;

    private string grinding_root_form_diameterField;

    private string grinding_root_diameterField;

    private d_set[] design_profileField;

    private object item1Field;

    private dressing_strategy_set_disc[] dressing_parameters_discField;

    private profile_grinding_discFlank flankField;

    public profile_grinding_disc()
    {
        this.flankField = profile_grinding_discFlank.both;
    }

    public string outer_diameter
    {
        get
        {
            return this.outer_diameterField;
        }
        set
        {
            this.outer_diameterField = value;
        }
    }

    public string grain_size
    {
        get
        {
            return this.grain_sizeField;
        }
        set
        {
            this.grain_sizeField = value;
        }
    }

    public string layer_thickness
    {
        get
        {
            return this.layer_thicknessField;
        }
        set
        {
            this.layer_thicknessField = value;
        }
    }

    public string swivel_angle
    {
        get
        {
            return this.swivel_angleField;
        }
        set
        {
            this.swivel_angleField = value;
        }
    }

    public string tip_radius_disc
    {
        get
        {
            return this.tip_radius_discField;
        }
        set
        {
            this.tip_radius_discField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("double_flank_grinding", typeof(double_flank_grinding))]
    [System.Xml.Serialization.XmlElementAttribute("single_flank_grinding", typeof(single_flank_grinding))]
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

    public string backlash
    {
        get
        {
            return this.backlashField;
        }
        set
        {
            this.backlashField = value;
        }
    }

    public string clearance_between_disc_root
    {
        get
        {
            return this.clearance_between_disc_rootField;
        }
        set
        {
            this.clearance_between_disc_rootField = value;
        }
    }

    public string tip_chamfer_diameter
    {
        get
        {
            return this.tip_chamfer_diameterField;
        }
        set
        {
            this.tip_chamfer_diameterField = value;
        }
    }

    public string tip_chamfer_angle
    {
        get
        {
            return this.tip_chamfer_angleField;
        }
        set
        {
            this.tip_chamfer_angleField = value;
        }
    }

    public string transition_chamfer_radius
    {
        get
        {
            return this.transition_chamfer_radiusField;
        }
        set
        {
            this.transition_chamfer_radiusField = value;
        }
    }

    public string grinding_root_form_diameter
    {
        get
        {
            return this.grinding_root_form_diameterField;
        }
        set
        {
            this.grinding_root_form_diameterField = value;
        }
    }

    public string grinding_root_diameter
    {
        get
        {
            return this.grinding_root_diameterField;
        }
        set
        {
            this.grinding_root_diameterField = value;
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

    [System.Xml.Serialization.XmlElementAttribute("dressable", typeof(dressable))]
    [System.Xml.Serialization.XmlElementAttribute("not_dressable", typeof(not_dressable))]
    public object Item1
    {
        get
        {
            return this.item1Field;
        }
        set
        {
            this.item1Field = value;
        }
    }

    [System.Xml.Serialization.XmlArrayItemAttribute("dressing_strategy_set_disc", IsNullable=false)]
    public dressing_strategy_set_disc[] dressing_parameters_disc
    {
        get
        {
            return this.dressing_parameters_discField;
        }
        set
        {
            this.dressing_parameters_discField = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(profile_grinding_discFlank.both)]
    public profile_grinding_discFlank flank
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
