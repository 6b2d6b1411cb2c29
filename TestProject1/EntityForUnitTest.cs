/*
 * Holds one test input: a Type tag that says whether ContentValue, which is always stored as text,
 * is to be read as an integer or used as a string.
 */
using System;

namespace TestProject1
{
    public enum UnitTestValueType { Integer, String }
    public class EntityForUnitTest
    {
        UnitTestValueType uvtType;
        string contentValue;

        public UnitTestValueType Type 
        { 
            get { return uvtType; } 
            set { uvtType = value; }
        }

        public string ContentValue 
        {
            get { return contentValue; }
            set { contentValue = value; }
        }
    }
}
