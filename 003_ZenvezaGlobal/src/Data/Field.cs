/*
 * Abstract holder for one column-like value whose PrimitiveTypes tag decides how it is validated
 * and which placeholder it starts with. Subclasses supply the name, the public value and the raw
 * _internalValue. ValidateType checks the raw value against the tag; for Int, String, Long, Float
 * and Double it also stores the converted result in the protected value field, so reading
 * ValidateType has a side effect. DefaultValue gives the per-type value for members that are not
 * nullable.
 */
using System;
using Zenveza.Global.Common;

namespace Zenveza.Global.Data
{
    /// <summary>
    /// supports the Or Mapper post object query in the similar fashion of how DataRow works in .NET
    /// </summary>
    [Serializable]
    public abstract class Field
    {
        public enum PrimitiveTypes
        {
            Int,
            String,
            Long,
            Object,
            ByteArray,
            Byte,
            Char,
            CharArray,
            Float,
            Double,
            ObjectArray,
            Boolean,
            DateTime,
            Guid
        }

        protected string name = "";
        /// <summary>
        /// Stays Object, which only rejects DBNull, until a subclass sets a tag.
        /// </summary>
        protected PrimitiveTypes type = PrimitiveTypes.Object;
        protected object value = null;

        /// <summary>
        /// returns name of field
        /// </summary>
        public abstract string Name { get; }

        /// <summary>
        /// returns the value the field holds
        /// </summary>
        public abstract object Value { get; set; }

        protected abstract object _internalValue { get; }

        public bool ValidateType
        {
            get
            {
                // A database null fails for every tag before the switch is reached.
                if (_internalValue == DBNull.Value) return false;
                switch (type)
                {
                    case PrimitiveTypes.Int:
                        // Conversion follows Convert.ToInt32, so a double 4.7 becomes 5 and
                        // passes, while the text "4.7" throws and fails.
                        return _internalValue != null && CanConvertToInt();
                    case PrimitiveTypes.String:
                        // There is no null check here: Convert.ToString(null) gives an empty
                        // string, so a null passes and value becomes empty.
                        return CanConvertToString();
                    case PrimitiveTypes.Long:
                        return _internalValue != null && CanConvertToLong();
                    // These tags only exclude DBNull, so null passes and the value's actual type
                    // is never checked.
                    case PrimitiveTypes.Object:
                        return _internalValue != DBNull.Value;
                    case PrimitiveTypes.ByteArray:
                        return _internalValue != DBNull.Value;
                    case PrimitiveTypes.Byte:
                        return _internalValue != DBNull.Value;
                    case PrimitiveTypes.Char:
                        return _internalValue != DBNull.Value;
                    case PrimitiveTypes.CharArray:
                        return _internalValue != DBNull.Value;
                    case PrimitiveTypes.Float:
                        return _internalValue != null && CanConvertToFloat();
                    case PrimitiveTypes.Double:
                        return _internalValue != null && CanConvertToDouble();
                    case PrimitiveTypes.ObjectArray:
                        return _internalValue != DBNull.Value;
                    // Boolean, DateTime and Guid only require a non-null value; nothing is
                    // converted and value is left as it was.
                    case PrimitiveTypes.Boolean:
                        return _internalValue != null && _internalValue != DBNull.Value;
                    case PrimitiveTypes.DateTime:
                        return _internalValue != null && _internalValue != DBNull.Value;
                    case PrimitiveTypes.Guid:
                        return _internalValue != null && _internalValue != DBNull.Value;
                    default:
                        return false;
                }
            }
        }

        /// <summary>
        /// Each CanConvert helper catches any exception and reports false, leaving value untouched.
        /// On success it overwrites value with the converted result.
        /// </summary>
        private bool CanConvertToDouble()
        {
            try
            {
                value = Convert.ToDouble(_internalValue);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private bool CanConvertToFloat()
        {
            try
            {
                // Parses the text form instead of using Convert.ToSingle, so any value whose
                // ToString reads as a float passes.
                value = float.Parse(_internalValue.ToString());
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private bool CanConvertToString()
        {
            try
            {
                value = Convert.ToString(_internalValue);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private bool CanConvertToInt()
        {
            try
            {
                // Out-of-range input fails, e.g. a long 3000000000 throws OverflowException and
                // gives false.
                value = Convert.ToInt32(_internalValue);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private bool CanConvertToLong()
        {
            try
            {
                value = Convert.ToInt64(_internalValue);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The numeric placeholders are all the int literal -1, boxed as int even for Long, Float
        /// and Double. A caller must therefore convert them rather than unbox them to those types.
        /// </summary>
        protected object DefaultValue
        {
            get
            {
                // initialize class member for nonnull members belonging to primitive types
                switch (type)
                {
                    case PrimitiveTypes.Int:
                        return -1;
                    case PrimitiveTypes.String:
                        return string.Empty;
                    case PrimitiveTypes.Long:
                        return -1;
                    case PrimitiveTypes.Object:
                        return null;
                    case PrimitiveTypes.ByteArray:
                        return null;
                    case PrimitiveTypes.Byte:
                        return null;
                    case PrimitiveTypes.Char:
                        return null;
                    case PrimitiveTypes.CharArray:
                        return null;
                    case PrimitiveTypes.Float:
                        return -1;
                    case PrimitiveTypes.Double:
                        return -1;
                    case PrimitiveTypes.ObjectArray:
                        return null;
                    case PrimitiveTypes.Boolean:
                        return false;
                    case PrimitiveTypes.DateTime:
                        return DateTime.MinValue;
                    case PrimitiveTypes.Guid:
                        return Guid.Empty;
                    default:
                        return null;
                }
            }
        }
    }
}
