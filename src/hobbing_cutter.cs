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
public partial class hobbing_cutter
{

    private string number_of_threadsField;

    private string number_of_gashesField;

    private string normal_moduleField;

    private lead_angle lead_angleField;

    private string outer_diameterField;

    private string cutting_edge_lengthField;

    private flute_lead flute_leadField;

    private string rake_distanceField;

    private string camreliefField;

    private reference_geometry[] reference_geometryField;

    public string number_of_threads
    {
        get
        {
            return this.number_of_threadsField;
        }
        set
        {
            this.number_of_threadsField = value;
        }
    }

    public string number_of_gashes
    {
        get
        {
            return this.number_of_gashesField;
        }
        set
        {
            this.number_of_gashesField = value;
        }
    }

    public string normal_module
    {
        get
        {
            return this.normal_moduleField;
        }
        set
        {
            this.normal_moduleField = value;
        }
    }

    public lead_angle lead_angle
    {
        get
        {
            return this.lead_angleField;
        }
        set
        {
            this.lead_angleField = value;
        }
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

    public string cutting_edge_length
    {
        get
        {
            return this.cutting_edge_lengthField;
        }
        set
        {
            this.cutting_edge_lengthField = value;
        }
    }

    public flute_lead flute_lead
    {
        get
        {
            return this.flute_leadField;
        }
        set
        {
            this.flute_leadField = value;
        }
    }

    public string rake_distance
    {
        get
        {
            return this.rake_distanceField;
        }
        set
        {
            this.rake_distanceField = value;
        }
    }

    public string camrelief
    {
        get
        {
            return this.camreliefField;
        }
        set
        {
            this.camreliefField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("reference_geometry")]
    public reference_geometry[] reference_geometry
    {
        get
        {
            return this.reference_geometryField;
        }
        set
        {
            this.reference_geometryField = value;
        }
    }
}
