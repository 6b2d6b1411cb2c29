/*
 * Gives tests reflective access to members of TestApplication.Form1, namely its components
 * container, Dispose(bool) and InitializeComponent. A static PrivateType names the form type, and
 * instances come only from the PrivateObject constructor or AttachShadow around an existing form.
 * Property and method calls go by name to the wrapped form through the inherited m_privateObject.
 */
namespace TestApplication
{
using System;
using System.ComponentModel;
using Microsoft.VisualStudio.TestTools.UnitTesting;


[Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("TestApplication.Form1")]
public class Form1_Accessor : BaseShadow
{

    # region Fields

    protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
    # endregion

    # region Constructors

    /// <summary>
    ///Initialize static fields
    ///</summary>
    static Form1_Accessor()
    {
        m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("TestApplication, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "TestApplication.Form1");
    }

    /// <summary>
    ///This constructor will automatically be called by your derived class constructor
    ///</summary>
    public Form1_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObjectValue) : 
            base(privateObjectValue)
    {
    }

    # endregion

    # region Properties
    [ShadowingAttribute("components")]
    public IContainer components
    {
        get
        {
            // Reads the form's components member by name on each access, with no caching in the
            // accessor.
            return ((IContainer)(m_privateObject.GetFieldOrProperty("components")));
        }
        set
        {
            // Writes straight into the wrapped form, replacing the container it holds.
            m_privateObject.SetFieldOrProperty("components", value);
        }
    }

    public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
    {
        get
        {
            return m_privateType;
        }
    }

    # endregion

    # region Methods

    /// <summary>
    ///AttachShadow is used to attach a shadow to a live object.
    ///</summary>
    public static Form1_Accessor AttachShadow(object live)
    {
        // Binds to a form a test has already built, so the shadow sees and changes that form's
        // state.
        return new Form1_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(live, m_privateType));
    }

    /// <summary>
    ///Dispose
    ///</summary>
    [ShadowingAttribute("Dispose@1")]
    public new void Dispose(bool disposing)
    {
        // Listing bool as the single argument type selects the Dispose(bool) overload instead of a
        // parameterless Dispose.
        Type[] argumentTypes = new Type[1];
        object[] argumentValues = new object[1];
        argumentTypes[0] = typeof(bool);
        argumentValues[0] = disposing;

        // The invoke result is discarded because the shadowed method is called for its effect
        // only.
        m_privateObject.Invoke("Dispose", argumentTypes, argumentValues);
    }

    /// <summary>
    ///InitializeComponent
    ///</summary>
    [ShadowingAttribute("InitializeComponent@0")]
    public void InitializeComponent()
    {
        Type[] argumentTypes = new Type[0];
        object[] argumentValues = new object[0];

        m_privateObject.Invoke("InitializeComponent", argumentTypes, argumentValues);
    }

    #endregion
}
}
