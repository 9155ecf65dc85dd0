/*
 * Tests Vector and the static helpers of Program by comparing printed text. Vector positions are
 * 1-based here: Get(1) is the first item and Get(4) the last of four. The first test runs the
 * program's entry point with the console redirected and checks every printed line against numbers
 * parsed from the first line. The other tests build vectors with Of and compare the ToString
 * results.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace ConsoleApplicationVector3 {
    public class ProgramTests {
        /// <summary>
        /// Adds the items in the order given, so Of(10, 20) prints "10,20".
        /// </summary>
        private static Vector<int> Of(params int[] xs) {
            Vector<int> v = new Vector<int>();
            foreach (int x in xs) v.Add(x);
            return v;
        }

        /// <summary>
        /// Splits on spaces and commas and drops empty pieces, so "3, -4,5," gives [3, -4, 5].
        /// </summary>
        private static int[] Numbers(string line) {
            return line.Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray();
        }

        [Fact]
        public void StartShowsEveryOperation() {
            StringWriter output = new StringWriter();
            TextWriter oldOut = Console.Out;
            TextReader oldIn = Console.In;
            Console.SetOut(output);
            // An empty reader makes any console read see end of input at once, so the run never
            // waits for typing.
            Console.SetIn(new StringReader(""));
            try {
                typeof(Program).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            } finally {
                Console.SetOut(oldOut);
                Console.SetIn(oldIn);
            }
            string[] lines = output.ToString().Split(Environment.NewLine);

            // The first line holds ten random values in [-20, 30]. The lines checked after it are
            // derived from these values.
            int[] ten = Numbers(lines[0].Substring("Random add items: ".Length));
            Assert.Equal(10, ten.Length);
            Assert.All(ten, x => Assert.InRange(x, -20, 30));
            Assert.Equal("v1: " + string.Join(",", ten), lines[1]);
            Assert.Equal("v4: " + string.Join(",", ten.OrderBy(x => x).Take(4)), lines[2]);
            Assert.Equal(string.Join(",", ten), lines[3]);
            // Drops indexes 0, 5 and 9, the first, sixth and last of ten, which leaves seven
            // values.
            int[] seven = ten.Where((x, i) => i != 0 && i != 5 && i != 9).ToArray();
            Assert.Equal("v1: " + string.Join(",", seven), lines[4]);
            Assert.Equal("v1: " + string.Join(",", seven.OrderBy(x => x)), lines[5]);
            // From index 6 on the output is fixed, and the v3 values are 93 times 1 through 7.
            Assert.Equal(new[] { "", "1,2,3,4,5,6,7,", "v1: 1,2,3,4,5,6,7", "v2: -10,1,2,100", "v3: 93,186,279,372,465,558,651" },
                lines.Skip(6).Take(5));
        }

        [Fact]
        public void VectorKeepsItemsByPlace() {
            Vector<int> v = Of(10, 20, 30, 40);
            Assert.Equal(10, v.Get(1));
            Assert.Equal(40, v.Get(4));
            Assert.Equal("10,20,30,40", v.ToString());
            v.Set(3, 35);
            Assert.Equal("10,20,35,40", v.ToString());
            v.Del(2);
            Assert.Equal(3, v.Length());
            Assert.Equal(35, v.Get(2));
            // Deleting at Length() removes the last item: 10,35,40 becomes 10,35, and Del(1) then
            // leaves 35.
            v.Del(v.Length());
            v.Del(1);
            Assert.Equal("35", v.ToString());
            Assert.Equal("", new Vector<int>().ToString());
        }

        [Fact]
        public void BothSortsGiveTheSameAscendingVector() {
            Vector<int> input = Of(5, -3, 5, 0, -7, 2);
            Assert.Equal("-7,-3,0,2,5,5", Program.Sort(input).ToString());
            Assert.Equal("-7,-3,0,2,5,5", Program.Sort2(input).ToString());
            // The input must be unchanged, so both sorts build a new vector.
            Assert.Equal("5,-3,5,0,-7,2", input.ToString());
        }

        [Fact]
        public void EachGetSmallsGivesTheKSmallestAscending() {
            Vector<int> input = Of(4, -3, 4, 0, -7, -3);
            Assert.Equal("-7,-3,-3", Program.GetSmalls(input, 3).ToString());
            Assert.Equal("-7,-3,-3", Program.GetSmalls2(input, 3).ToString());
            Assert.Equal("-7,-3,-3", Program.GetSmalls3(input, 3).ToString());
            Assert.Equal("4,-3,4,0,-7,-3", input.ToString());
        }

        [Fact]
        public void MulVecScalesBySumOfSecond() {
            // The second vector sums to 4+5=9, so 1, -2, 3 become 9, -18, 27. An empty second
            // vector sums to 0.
            Assert.Equal("9,-18,27", Program.MulVec(Of(1, -2, 3), Of(4, 5)).ToString());
            Assert.Equal("0,0,0", Program.MulVec(Of(1, -2, 3), new Vector<int>()).ToString());
        }
    }
}
