namespace TestApplication
{
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;


/// <summary>
/// Binds this accessor to TestApplication.Program, so calls made through it are passed to the real
/// type's private members by name and signature.
/// </summary>
[Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("TestApplication.Program")]
public class Program_Accessor : BaseShadow
{

    # region Fields

    protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

    # endregion

    # region Constructors

    /// <summary>
    ///Initialize static fields
    ///</summary>
    static Program_Accessor()
    {
        // The type is found by the full assembly name, so changing the assembly's name, version or
        // signing makes every call here fail at run time, not at build time.
        m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("TestApplication, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "TestApplication.Program");
    }

    /// <summary>
    ///This constructor will automatically be called by your derived class constructor
    ///</summary>
    public Program_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObjectValue) : 
            base(privateObjectValue)
    {
    }

    # endregion

    # region Properties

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
    public static Program_Accessor AttachShadow(object live)
    {
        // The live object must be an instance of TestApplication.Program, the type wrapped by
        // m_privateType.
        return new Program_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(live, m_privateType));
    }

    /// <summary>
    ///Main
    ///</summary>
    [ShadowingAttribute("Main@0")]
    public static void Main()
    {
        Type[] argumentTypes = new Type[0];
        // Empty type and value arrays select the Main overload that takes no parameters, matching
        // the "Main@0" signature.
        object[] argumentValues = new object[0];

        m_privateType.InvokeStatic("Main", argumentTypes, argumentValues);
    }

    #endregion
}
}
