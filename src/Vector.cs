/*
 * Wraps a Unit4 linked List as a 1-based vector, with a count that Add and Del keep in step and
 * that GetItemPos uses to turn a place into a node.
 */
using Unit4.CollectionsLib;
namespace ConsoleApplicationVector3 {
    class Vector<T> {
        private List<T> list;
        /// <summary>
        /// Must equal the node count, because GetItemPos derives its step count from it.
        /// </summary>
        private int numOfItems;
        public Vector() {
            list = new List<T>();
            numOfItems = 0;
        }
        public void Add(T x) {
            list.Insert(null, x);
            numOfItems++;
        }
        public void Del(int place) {
            list.Remove(GetItemPos(place));
            numOfItems--;
        }
        public T Get(int place) {
            return GetItemPos(place).GetInfo();
        }
        public void Set(int place, T x) {
            GetItemPos(place).SetInfo(x);
        }
        public int Length() {
            return numOfItems;
        }
        public override string ToString() {
            // The stack reverses head-to-tail order, so the text runs from place 1 to the last
            // place.
            Stack<T> s = new Stack<T>();
            Node<T> p = list.GetFirst();
            while (p != null) {
                s.Push(p.GetInfo());
                p = p.GetNext();
            }
            string t = "";
            if (!s.IsEmpty()) t += s.Pop();
            while (!s.IsEmpty()) {
                t += "," + s.Pop();
            }
            return t;
        }
        private Node<T> GetItemPos(int place) {
            Node<T> p = list.GetFirst();
            // Walks numOfItems - place steps: with 3 items, place 3 returns the head and place 1
            // takes two steps to the tail.
            for (int i = 1; i <= numOfItems - place; i++) p = p.GetNext();
            return p;
        }
    }
}
