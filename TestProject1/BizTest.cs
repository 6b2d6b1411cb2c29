/*
 * Unit tests for Biz that check its methods against a large generated set of integer and string
 * inputs. The constructor fills LEFUT from EventsForUnitTest. Each data-driven test then filters
 * that list by Type, and for integers also by value, and asserts the expected result for every
 * matching entry. The integer tests split inputs at 1000: values up to 1000 must give 0, and
 * larger values must give the value plus one. The string tests expect the method's name appended
 * to the input.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using TestApplication;

namespace TestProject1
{
    /// <summary>
    ///这是 BizTest 的测试类，旨在
    ///包含所有 BizTest 单元测试
    ///</summary>
    [TestClass()]
    public class BizTest
    {
        /// <summary>
        /// The constructor replaces this list, and MSTest creates a fresh class instance for each
        /// test method, so the full two-million-entry list is rebuilt for every test.
        /// </summary>
        public List<EntityForUnitTest> LEFUT = new List<EntityForUnitTest>();
        public BizTest()
        {
            LEFUT = EventsForUnitTest.GetEntityForUnitTests();
        }
        private TestContext testContextInstance;

        /// <summary>
        ///获取或设置测试上下文，上下文提供
        ///有关当前测试运行及其功能的信息。
        ///</summary>
        public TestContext TestContext
        {
            get
            {
                return testContextInstance;
            }
            set
            {
                testContextInstance = value;
            }
        }

        /// <summary>
        /// BizConstructorTest 的测试
        ///</summary>
        [TestMethod()]
        public void BizConstructorTest()
        {
            Biz target = new Biz();
        }

        /// <summary>
        /// TesIntB 的测试
        ///</summary>
        [TestMethod()]
        public void TesIntBTestLessThan1000()
        {
            Biz target = new Biz();
            // The Type check comes first, so the && short-circuits and Convert.ToInt32 never sees
            // a string entry such as "b2c5", which it could not parse. The range includes 1000
            // itself, which must also give 0.
            IEnumerable<EntityForUnitTest> LEFUT2 = from p in LEFUT where p.Type == UnitTestValueType.Integer && Convert.ToInt32(p.ContentValue) <= 1000 select p;
            foreach (EntityForUnitTest efut in LEFUT2)
            {
                int i = Convert.ToInt32(efut.ContentValue);
                int expected = 0;
                int actual = target.TesIntB(i);
                Assert.AreEqual(expected, actual);
            }
        }

        [TestMethod()]
        public void TesIntBTestMoreThan1000()
        {
            Biz target = new Biz();
            IEnumerable<EntityForUnitTest> LEFUT2 = from p in LEFUT where p.Type == UnitTestValueType.Integer && Convert.ToInt32(p.ContentValue) > 1000 select p;
            foreach (EntityForUnitTest efut in LEFUT2)
            {
                int i = Convert.ToInt32(efut.ContentValue);
                // For example, ContentValue "1500" gives i = 1500 and expects 1501.
                int expected = i + 1;
                int actual = target.TesIntB(i);
                Assert.AreEqual(expected, actual);
            }
        }

        /// <summary>
        ///TestStr的测试
        ///</summary>
        [TestMethod()]
        [DeploymentItem("TestApplication.exe")]
        public void TestStrTest()
        {
            Biz_Accessor target = new Biz_Accessor();
            string str = "abc";
            string actual;
            actual = target.TestStr(str);
            // AreSame checks reference identity, so TestStr must return the very instance passed
            // in, not an equal copy.
            Assert.AreSame(str, actual);
        }

        /// <summary>
        ///TestStrA的测试
        ///</summary>
        [TestMethod()]
        public void TestStrATest()
        {
            Biz target = new Biz();
            IEnumerable<EntityForUnitTest> LEFUT2 = from p in LEFUT where p.Type == UnitTestValueType.String select p;
            foreach (EntityForUnitTest efut in LEFUT2)
            {
                string s = efut.ContentValue;
                // For example, "b2c7" is expected to become "b2c7TestStrA".
                string expected = s + "TestStrA";
                string actual = target.TestStrA(s);
                Assert.AreEqual(expected, actual);
            }
        }

        /// <summary>
        ///TestStrB的测试
        ///</summary>
        [TestMethod()]
        [DeploymentItem("TestApplication.exe")]
        public void TestStrBTest()
        {
            Biz_Accessor target = new Biz_Accessor();
            IEnumerable<EntityForUnitTest> LEFUT2 = from p in LEFUT where p.Type == UnitTestValueType.String select p;
            // Entries are checked concurrently against one shared accessor, so TestStrB is called
            // from several threads at once.
            Parallel.ForEach(LEFUT2, (efut) =>
            {
                string s = efut.ContentValue;
                string expected = s + "TestStrB";
                string actual = target.TestStrB(s);
                Assert.AreEqual(expected, actual);
            });
        }
    }
}
