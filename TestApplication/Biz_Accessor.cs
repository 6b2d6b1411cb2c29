/*
 * Wraps an instance of the non-public TestApplication.Biz class so tests can call its one-argument
 * methods through reflection. A static PrivateType resolves Biz once by assembly and type name,
 * and each accessor holds a PrivateObject inherited from BaseShadow. The parameterless constructor
 * creates a fresh Biz, while AttachShadow binds to an existing one. Every method packs its
 * argument into parallel type and value arrays, invokes the same-named member on the wrapped
 * object, and casts the boxed result back.
 */
namespace TestApplication
{
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;


[Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("TestApplication.Biz")]
public class Biz_Accessor : BaseShadow
{

    # region Fields

    /// <summary>
    /// Static, so every Biz_Accessor shares one resolved type; the static constructor sets it
    /// before any constructor or AttachShadow can read it.
    /// </summary>
    protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
    # endregion

    # region Constructors

    /// <summary>
    ///Initialize static fields
    ///</summary>
    static Biz_Accessor()
    {
        // The type is found by the assembly display name string and the full type name rather than
        // by a typeof reference.
        m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("TestApplication, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "TestApplication.Biz");
    }

    /// <summary>
    ///This constructor will automatically be called by your derived class constructor
    ///</summary>
    public Biz_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObjectValue) : 
            base(privateObjectValue)
    {
    }

    /// <summary>
    ///Creates a new Biz and binds this accessor to it
    ///</summary>
    public Biz_Accessor() : 
            this(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(m_privateType.ReferencedType))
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
    public static Biz_Accessor AttachShadow(object live)
    {
        // The live object is wrapped as-is, so calls through the accessor act on that object's own
        // state rather than on a new Biz.
        return new Biz_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(live, m_privateType));
    }

    /// <summary>
    ///TestStrA
    ///</summary>
    [ShadowingAttribute("TestStrA@1")]
    public string TestStrA(string strA)
    {
        // The declared types, not the runtime types of the values, select the overload, so a null
        // strA still matches the string parameter.
        Type[] argumentTypes = new Type[1];
        object[] argumentValues = new object[1];
        argumentTypes[0] = typeof(string);
        argumentValues[0] = strA;

        // The boxed return value is cast back to string; a null result passes through as null.
        return ((string)(m_privateObject.Invoke("TestStrA", argumentTypes, argumentValues)));
    }

    /// <summary>
    ///TesIntB
    ///</summary>
    [ShadowingAttribute("TesIntB@1")]
    public int TesIntB(int i)
    {
        Type[] argumentTypes = new Type[1];
        object[] argumentValues = new object[1];
        argumentTypes[0] = typeof(int);
        argumentValues[0] = i;

        // Unboxes the returned object to int.
        return ((int)(m_privateObject.Invoke("TesIntB", argumentTypes, argumentValues)));
    }

    /// <summary>
    ///TestStrB
    ///</summary>
    [ShadowingAttribute("TestStrB@1")]
    public string TestStrB(string strB)
    {
        Type[] argumentTypes = new Type[1];
        object[] argumentValues = new object[1];
        argumentTypes[0] = typeof(string);
        argumentValues[0] = strB;

        return ((string)(m_privateObject.Invoke("TestStrB", argumentTypes, argumentValues)));
    }

    /// <summary>
    ///TestStr
    ///</summary>
    [ShadowingAttribute("TestStr@1")]
    public string TestStr(string str)
    {
        Type[] argumentTypes = new Type[1];
        object[] argumentValues = new object[1];
        argumentTypes[0] = typeof(string);
        argumentValues[0] = str;

        return ((string)(m_privateObject.Invoke("TestStr", argumentTypes, argumentValues)));
    }

    #endregion
}
}
