using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Business
{
	/// <summary>
	/// Reads the rows of one mapped table whose columns equal the given values (property name = key).
	/// The context stays open so that the returned entities can still load their associations.
	/// </summary>
	public class TORVEBEXDataStore<T> where T : class
	{
		public TORVEBEXDataStore()
		{
		}

		public List<T> getFromDB(Hashtable conditions)
		{
			IQueryable<T> query = new TORVEBEXDataContext().GetTable<T>();
			foreach (DictionaryEntry condition in conditions)
			{
				ParameterExpression row = Expression.Parameter(typeof(T), "row");
				MemberExpression column = Expression.Property(row, (string)condition.Key);
				Type type = Nullable.GetUnderlyingType(column.Type) ?? column.Type;
				object value = condition.Value == null ? null : Convert.ChangeType(condition.Value, type);
				Expression equal = Expression.Equal(column, Expression.Constant(value, column.Type));
				query = query.Where(Expression.Lambda<Func<T, bool>>(equal, row));
			}
			return query.ToList();
		}
	}
}
