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
public partial class tool_identification
{

    private string customerField;

    private string order_numberField;

    private string drawing_numberField;

    private string modification_dateField;

    private string modification_indexField;

    private string ident_number1Field;

    private string ident_number2Field;

    private string ident_number3Field;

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
