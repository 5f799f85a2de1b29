using System.Collections.Generic;

namespace QuestCompleteCondition
{
    // 一个任务的全部完成条件
    internal class List : IEnumerable<Base>
    {
        /// <summary>
        /// Holds only non-null conditions, because Add filters out null.
        /// </summary>
        readonly List<Base> list_ = new List<Base>();

        public int Count
        {
            get { return list_.Count; }
        }

        public Base this[int index]
        {
            get { return list_[index]; }
        }

        public void Add(Base condition)
        {
            // A null from Base.Create for an unknown type is silently dropped here, so Count may
            // be lower than the number of conditions the server sent.
            if (condition != null)
                list_.Add(condition);
        }

        public List Clone()
        {
            // Builds a deep copy by asking each condition to Clone itself, so changes to the
            // copy's progress do not touch the original.
            List list = new List();
            foreach (Base condition in list_)
                list.Add(condition.Clone());
            return list;
        }

        public IEnumerator<Base> GetEnumerator()
        {
            return list_.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return list_.GetEnumerator();
        }
    }
}
