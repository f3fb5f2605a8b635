using System;

namespace Zenveza.Global.Common
{
    /// <summary>
    /// Collection with OperationBase objects
    /// </summary>
    public class OperationCollection : CollectionWithEvents
    {
        #region Routines
        /// <summary>
        /// This method adds a strongly typed object at the end of the collection.
        /// </summary>
        /// <exception cref="ArgumentNullException">op value is null</exception>
        /// <param name="op">OperationBase to be added</param>
        /// <returns>int value specifying index of the  item added</returns>
        public int Add(OperationBase op)
        {
            return List.Add(op);
        }

        /// <summary>
        /// This method accepts a strongly typed value that specifies what object to remove from the collection.
        /// </summary>
        /// <exception cref="ArgumentNullException">op value is null</exception>
        /// <param name="op">OperationBase to be removed</param>
        public void Remove(OperationBase op)
        {
            List.Remove(op);
        }

        /// <summary>
        /// This method accepts two parameters, that specify the strongly typed object to add to the 
        /// collection and the zero-based index where the object should be inserted.
        /// </summary>
        /// <exception cref="ArgumentNullException">op value is null</exception>
        /// <param name="op">OperationBase to me added</param>
        /// <param name="index">int value specifying a index where the 
        /// OperationBase should be added</param>
        public void Insert(OperationBase op, int index)
        {
            // The parameter order here (op, index) is the reverse of List.Insert.
            List.Insert(index, op);
        }

        /// <summary>
        /// OperationBase to be found
        /// </summary>
        /// <param name="operationName">Name of the operation</param>
        /// <returns>OperationBase, nullif not found</returns>
        public OperationBase this[string operationName]
        {
            get
            {
                // This is a linear search by exact, case-sensitive name. When names repeat, only
                // the first match is returned.
                foreach (OperationBase p in List)
                {
                    if (p.Name == operationName)
                        return p;
                }
                return null;
            }
            set
            {
                // If a match exists, the value replaces the first operation with that name at the
                // same index. Otherwise it is appended at the end. The value's own Name is not
                // compared with operationName.
                if (this[operationName] != null)
                    List[List.IndexOf(this[operationName])] = value;
                else
                    Add(value);
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Tells the base collection that its elements are of type OperationBase.
        /// </summary>
        public override System.Type StrongType
        {
            get { return typeof (OperationBase); }
        }
        #endregion
    }
}
