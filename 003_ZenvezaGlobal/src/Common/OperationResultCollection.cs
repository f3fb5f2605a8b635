/*
 * Keeps a list of OperationResult items on top of CollectionWithEvents. Add, Remove and Insert
 * pass straight to its inner List, and the indexer finds an item by the item itself.
 */
using System;

namespace Zenveza.Global.Common
{
    [Serializable()]
	public class OperationResultCollection:CollectionWithEvents 
	{
		public virtual int Add(OperationResult op)
		{
			return List.Add(op);
		}

		public virtual void Remove(OperationResult op)
		{
			List.Remove(op);
		}

		/// <summary>
		/// The item comes first here, but List.Insert takes the index first.
		/// </summary>
		public virtual void Insert(OperationResult op,int index)
		{
			List.Insert(index,op);
		}

		public virtual OperationResult this[OperationResult op]
		{
			get{
				// An op not in the list gives null.
				int index = List.IndexOf(op);
				return index >= 0 ? (OperationResult)List[index] : null;
			}
			set
			{
				// When op is not found, value is appended at the end rather than dropped.
				int index = List.IndexOf(op);
				if (index >= 0) List[index]=value;
				else this.Add(value);
			}

		}

		public override Type StrongType
		{
			get
			{
				return typeof(OperationResult);
			}
		}
	}
}
