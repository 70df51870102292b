/*
 * Extends FieldMap with the guid and value type of a custom field. The parameterless and name-pair
 * constructors use a new custom guid and the String type. The QuickField constructor uses the
 * field's FullName as both names and copies its guid and type.
 */
using System;

namespace DALROTIX.Quick
{
    public class QuickFieldMap : FieldMap
    {

        protected DALROTIXGuid mapGuid;
        protected enFieldType fieldType;

        public QuickFieldMap()
        {
            DALROTIXGuidCustom ccrg = new DALROTIXGuidCustom();
            Guid = ccrg;
            fieldType = enFieldType.String;
        }

        public QuickFieldMap(string inExternal, string inInternal)
            :base (inExternal, inInternal)
        {
            DALROTIXGuidCustom ccrg = new DALROTIXGuidCustom();
            Guid = ccrg;
            fieldType = enFieldType.String;
        }

        public QuickFieldMap(QuickField inField)
            : base(inField.FullName, inField.FullName)
        {
            Guid = inField.Guid;
            FieldType = inField.ExtType;
        }

        public override string ClassName()
        {
            return "QuickFieldMap";
        }

        public DALROTIXGuid Guid { get { return mapGuid; } set { mapGuid = value; } }
        public enFieldType FieldType { get { return fieldType; } set { fieldType = value; } }

    }
}
