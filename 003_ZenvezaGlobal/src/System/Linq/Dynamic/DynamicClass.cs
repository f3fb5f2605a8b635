/*
 * Gives dynamically built classes a readable ToString that lists public instance properties as
 * {Name=value, ...}, and pairs an ordering selector expression with its sort direction.
 */
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;

namespace System.Linq.Dynamic
{
	public abstract class DynamicClass
	{
		public override string ToString()
		{
			PropertyInfo[] props = this.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public);
			StringBuilder sb = new StringBuilder();
			sb.Append("{");
			for (int i = 0; i < props.Length; i++)
			{
				if (i > 0) sb.Append(", ");
				sb.Append(props[i].Name);
				sb.Append("=");
				// A null value appends nothing, which leaves "Name=" in the output.
				sb.Append(props[i].GetValue(this, null));
			}
			sb.Append("}");
			return sb.ToString();
		}
	}

	class DynamicOrdering
	{
		public Expression Selector;
		public bool Ascending;
	}
}
