/*
 * Runs a console demo of the list-backed Vector. Main fills a Vector with ten random values and
 * pulls out the four smallest. It then deletes three places, sorts the rest, renumbers them and
 * scales them by the sum of a second Vector. The selection and sorting helpers copy their input
 * into a new Vector or array before rearranging, so the caller's Vector keeps its order. Vector
 * places are 1-based, so the array versions shift the index by one when copying.
 */
using System;
using Unit4.CollectionsLib;

namespace ConsoleApplicationVector3
{
    class Program
    {
        static void Main(string[] args) {
            Vector<int> v1 = new Vector<int>();

            Random rnd = new Random();
            Console.Write("Random add items: ");
            for (int i = 1; i <= 10; i++) {
                // Next(51) yields 0 to 50, so each value falls in -20 to 30.
                int x = rnd.Next(51) - 20;
                v1.Add(x);
                Console.Write(x + ",");
            }
            Console.WriteLine();

            // With k = 4 this needs at least four items, which the ten adds supply.
            Vector<int> v4 = GetSmalls2(v1, 4);

            Console.WriteLine("v1: " + v1);
            Console.WriteLine("v4: " + v4);

            Console.WriteLine(v1);
            // Places renumber after each delete, so Del(5) then removes the sixth original item.
            // The third call removes whichever item is last of the eight left, leaving seven.
            v1.Del(1);
            v1.Del(5);
            v1.Del(v1.Length());

            Console.WriteLine("v1: " + v1);

            // Sort returns a new Vector and leaves its argument as it was, so the result has to be
            // reassigned.
            v1 = Sort(v1);

            Console.WriteLine("v1: " + v1);

            Console.WriteLine();
            for (int i = 1; i <= v1.Length(); i++) v1.Set(i, i);
            for (int i = 1; i <= v1.Length(); i++) Console.Write(v1.Get(i) + ",");
            Console.WriteLine();

            Vector<int> v2 = new Vector<int>();
            v2.Add(-10);
            v2.Add(1);
            v2.Add(2);
            v2.Add(100);

            // v2 sums to -10 + 1 + 2 + 100 = 93, so v3 becomes 93, 186, ..., 651 for the seven
            // places.
            Vector<int> v3 = MulVec(v1, v2);

            Console.WriteLine("v1: " + v1);
            Console.WriteLine("v2: " + v2);
            Console.WriteLine("v3: " + v3);

            Console.ReadLine();
        }

        public static Vector<int> MulVec(Vector<int> v1, Vector<int> v2) {
            int suma = 0;
            Vector<int> result = new Vector<int>();
            // Each element of v1 is multiplied by the total of v2, not by the matching element of
            // v2, and an empty v2 gives all zeros.
            for (int i = 1; i <= v2.Length(); i++) suma += v2.Get(i);
            for (int i = 1; i <= v1.Length(); i++) result.Add(v1.Get(i) * suma);
            return result;
        }

        public static Vector<int> GetSmalls(Vector<int> vec, int k) {
            //Select k smallest numbers
            Vector<int> v1 = new Vector<int>();
            for (int i = 1; i <= vec.Length(); i++) v1.Add(vec.Get(i));
            // Partial selection sort: pass i swaps the smallest of places i to the end into place
            // i. For example, 5, -3, 8, 0 with k = 2 becomes -3, 0, 8, 5, and the first two are
            // returned.
            for (int i = 1; i <= k; i++) {
                int best = i;
                for (int j = i; j <= v1.Length(); j++) if (v1.Get(j) < v1.Get(best)) best = j;
                int t = v1.Get(best);
                v1.Set(best, v1.Get(i));
                v1.Set(i, t);
            }

            Vector<int> result = new Vector<int>();
            for (int i = 1; i <= k; i++) result.Add(v1.Get(i));
            return result;
        }

        public static Vector<int> GetSmalls2(Vector<int> vec, int k) {
            int[] a = new int[vec.Length()];
            for (int i = 0; i < vec.Length(); i++) a[i] = vec.Get(i + 1);
            // This is the same selection as GetSmalls on a 0-based array copy. A k above the item
            // count throws IndexOutOfRangeException at a[best].
            for (int i = 0; i < k; i++) {
                int best = i;
                for (int j = i; j < a.Length; j++) if (a[j] < a[best]) best = j;
                int t = a[best];
                a[best] = a[i];
                a[i] = t;
            }

            Vector<int> result = new Vector<int>();
            for (int i = 0; i < k; i++) result.Add(a[i]);
            return result;
        }

        public static Vector<int> GetSmalls3(Vector<int> vec, int k) {
            int[] a = new int[vec.Length()];
            for (int i = 0; i < vec.Length(); i++) a[i] = vec.Get(i + 1);
            // Pass j bubbles the largest remaining value to index Length - j, so each inner loop
            // can stop one element earlier.
            for (int j = 1; j <= vec.Length() - 1; j++) {
                for (int i = 0; i < a.Length - j; i++) {
                    if (a[i] > a[i + 1]) {
                        int t = a[i];
                        a[i] = a[i + 1];
                        a[i + 1] = t;
                    }
                }
            }          

            Vector<int> result = new Vector<int>();
            for (int i = 0; i < k; i++) result.Add(a[i]);
            return result;
        }

        public static Vector<int> Sort(Vector<int> vec) {
            //Bubble sort
            Vector<int> v1 = new Vector<int>();
            for (int i = 1; i <= vec.Length(); i++) v1.Add(vec.Get(i));
            // Each Get or Set walks the list from its head, so every comparison costs time in
            // proportion to the item count.
            for (int j = 1; j < v1.Length(); j++) {
                for (int i = 1; i <= v1.Length() - j; i++) {
                    if (v1.Get(i) > v1.Get(i + 1)) {
                        int t = v1.Get(i);
                        v1.Set(i, v1.Get(i + 1));
                        v1.Set(i + 1, t);
                    }
                }
            }
            return v1;
        }

        public static Vector<int> Sort2(Vector<int> vec) {
            int[] a = new int[vec.Length()];
            for (int i = 0; i < vec.Length(); i++) a[i] = vec.Get(i + 1);
            // These are the same passes as GetSmalls3, run on an array to avoid the per-access
            // list walks, and every element is then copied back.
            for (int j = 1; j <= vec.Length() - 1; j++) {
                for (int i = 0; i < a.Length - j; i++) {
                    if (a[i] > a[i + 1]) {
                        int t = a[i];
                        a[i] = a[i + 1];
                        a[i + 1] = t;
                    }
                }
            }
            Vector<int> result = new Vector<int>();
            for (int i = 0; i < a.Length; i++) result.Add(a[i]);
            return result;
        }
    }
}
