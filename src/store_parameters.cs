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
public partial class store_parameters
{

    private characteristic_values_store characteristic_values_storeField;

    private deviations_store deviations_storeField;

    private measurement_points_store measurement_points_storeField;

    private string store_descriptionField;

    public characteristic_values_store characteristic_values_store
    {
        get
        {
            return this.characteristic_values_storeField;
        }
        set
        {
            this.characteristic_values_storeField = value;
        }
    }

    public deviations_store deviations_store
    {
        get
        {
            return this.deviations_storeField;
        }
        set
        {
            this.deviations_storeField = value;
        }
    }

    public measurement_points_store measurement_points_store
    {
        get
        {
            return this.measurement_points_storeField;
        }
        set
        {
            this.measurement_points_storeField = value;
        }
    }

    public string store_description
    {
        get
        {
            return this.store_descriptionField;
        }
        set
        {
            this.store_descriptionField = value;
        }
    }
}
