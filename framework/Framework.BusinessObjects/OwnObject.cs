using System;
using System.Linq.Expressions;
using System.Reflection;

namespace Framework.BusinessObjects
{
    /// <summary>
    /// Names of the members of a business object type, taken from expressions so that they
    /// follow renames.
    /// </summary>
    public static class OwnObject<T>
    {
        /// <summary>
        /// The grid column (bound property name) of the member: the name its GridColumn
        /// attribute gives, else the member's own name.
        /// </summary>
        public static string GetColumnName(Expression<Func<T, object>> member)
        {
            Expression body = member.Body;
            if (body is UnaryExpression)
                body = ((UnaryExpression)body).Operand;
            MemberExpression access = body as MemberExpression;
            if (access == null)
                throw new ArgumentException("Not a member access: " + member);
            GridColumnAttribute column = access.Member.GetCustomAttribute<GridColumnAttribute>();
            return column != null ? column.Name : access.Member.Name;
        }
    }
}
