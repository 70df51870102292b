// Stand-in for outside code: the object-relational layer (XPO) that the BOM classes are written
// on. Its database (Jet) cannot run here: these types let the code compile, and any attempt to
// reach a database throws NotSupportedException.
using System;
using System.Collections;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;

namespace DevExpress.Data.Filtering
{
    public enum BinaryOperatorType { Equal }

    public abstract class CriteriaOperator { }

    public class BinaryOperator : CriteriaOperator
    {
        /// <summary>
        /// The property name, value and operator are dropped, unlike XPO, where the operator keeps
        /// them as a filter condition.
        /// </summary>
        public BinaryOperator(string propertyName, object value, BinaryOperatorType type) { }
    }
}

namespace DevExpress.Xpo.DB
{
    public enum AutoCreateOption { None }
}

namespace DevExpress.Xpo
{
    public interface IDataLayer { }

    public static class XpoDefault
    {
        public static IDataLayer DataLayer { get; set; }

        public static IDataLayer GetDataLayer(string connectionString, AutoCreateOption autoCreateOption)
        {
            throw new NotSupportedException(XPObject.NoDatabase);
        }
    }

    public class Session : Component { }

    public class XPObject
    {
        public XPObject() { }
        public XPObject(Session session) { }

        public virtual void AfterConstruction() { }

        public void Save()
        {
            throw new NotSupportedException(NoDatabase);
        }

        internal const string NoDatabase = "The database engine (Jet) is not available here.";

        /// <summary>
        /// Does nothing here; in XPO it marks the object as changed and raises change
        /// notifications.
        /// </summary>
        protected void OnChanged(string propertyName, object oldValue, object newValue) { }
    }

    public class XPCollection : IEnumerable
    {
        public XPCollection(Type objType, CriteriaOperator criteria) { }

        public int Count { get { return Load().Count; } }
        public object this[int index] { get { return Load()[index]; } }
        public IEnumerator GetEnumerator() { return Load().GetEnumerator(); }

        private static IList Load()
        {
            throw new NotSupportedException(XPObject.NoDatabase);
        }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class SizeAttribute : Attribute
    {
        public SizeAttribute(int size) { }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class DbTypeAttribute : Attribute
    {
        public DbTypeAttribute(string dbColumnTypeName) { }
    }
}
