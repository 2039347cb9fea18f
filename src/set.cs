[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/GDE_2_5")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/GDE_2_5", IsNullable=false)]
public partial class @set {
    
    private string l1Field;
    
    private string e1Field;
    
    private string l2Field;
    
    private string e2Field;
    
    private string l3Field;
    
    private string e3Field;
    
    /// <remarks/>
    public string l1 {
        get {
            return this.l1Field;
        }
        set {
            this.l1Field = value;
        }
    }
    
    /// <remarks/>
    public string e1 {
        get {
            return this.e1Field;
        }
        set {
            this.e1Field = value;
        }
    }
    
    /// <remarks/>
    public string l2 {
        get {
            return this.l2Field;
        }
        set {
            this.l2Field = value;
        }
    }
    
    /// <remarks/>
    public string e2 {
        get {
            return this.e2Field;
        }
        set {
            this.e2Field = value;
        }
    }
    
    /// <remarks/>
    public string l3 {
        get {
            return this.l3Field;
        }
        set {
            this.l3Field = value;
        }
    }
    
    /// <remarks/>
    public string e3 {
        get {
            return this.e3Field;
        }
        set {
            this.e3Field = value;
        }
    }
}
