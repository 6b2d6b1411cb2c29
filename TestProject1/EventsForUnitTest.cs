/*
 * Builds the shared test input list: one million Integer entries holding "0" to "999999", then one
 * million String entries holding "b2c" plus the same numbers. Every Integer entry comes before any
 * String entry.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TestProject1
{
    public class EventsForUnitTest
    {
        public static List<EntityForUnitTest> GetEntityForUnitTests()
        {
            // The capacity matches the two million entries added below.
            List<EntityForUnitTest> LEFUT = new List<EntityForUnitTest>(2000000);
            EntityForUnitTest eft = new EntityForUnitTest();
            Parallel.For(0, 1000000, (i) =>
            {
                // List is not thread-safe and eft is shared across iterations, so both are used
                // only under the lock. Order within each half is not fixed.
                lock (LEFUT)
                {
                    eft = new EntityForUnitTest();
                    eft.Type = UnitTestValueType.Integer;
                    eft.ContentValue = i.ToString();
                    LEFUT.Add(eft);
                }
            });

            Parallel.For(0, 1000000, (i) =>
            {
                lock (LEFUT)
                {
                    eft = new EntityForUnitTest();
                    eft.Type = UnitTestValueType.String;
                    eft.ContentValue = "b2c" + i.ToString();
                    LEFUT.Add(eft);
                }
            });
            return LEFUT;
        }
    }
}
