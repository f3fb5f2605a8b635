/*
 * Abstract base for database drivers that turns a DbConnector's owner, table, identity field and
 * fields into SQL text, leaving provider details to subclasses. Concrete drivers supply the
 * separator and variable characters, connection objects and data adapters. GetFullName uses the
 * separator, and the select, count, insert, update and delete builders all start from GetFullName.
 * The Clean and SetDataType hooks pass values through unless overridden. Four lazily built lists
 * of numeric error codes sit alongside under connection, constraint, foreign-key and RUID
 * headings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace Zenveza.Global.Data.Db.Drivers
{
    public abstract class DbFoDriver
    {
        /// <summary>
        /// Back the error-code properties; each stays null until its property is first read.
        /// </summary>
        private IEnumerable<int> _connectionErrorIds;
        private IEnumerable<int> _constraintErrorIds;
        private IEnumerable<int> _foreignKeyErrorIds;
        private IEnumerable<int> _ruidKeyErrorIds;

        #region public abstract

        /// <summary>
        /// GetFullName places this between the quoted owner and table names.
        /// </summary>
        public abstract char CatalogSeparatorChar { get; }
        public abstract char VariableIdentifierChar { get; }

        public abstract IDbConnection GetConnectionObject(DbConnector connector);

        /// <summary>
        /// Each concrete driver builds its provider's adapter for the given command text.
        /// </summary>
        public abstract DataAdapter GetDataAdapter(DbConnector connector, string command);

        #endregion

        #region public virtual
                
        public virtual string GetFullName(DbConnector connector)
        {
            // Each part is wrapped in double quotes: owner dbo, table Users and separator '.' give
            // "dbo"."Users".
            return "\"" + connector.TableOwner + "\"" + CatalogSeparatorChar + "\"" + connector.TableName + "\"";
        }

        public virtual string GetIdentCurrentStatement(DbConnector connector)
        {
            // Uses the bare table name, not GetFullName, and aliases the result with the identity
            // field's name: table Users and field Id give SELECT IDENT_CURRENT('Users') AS Id.
            return "SELECT IDENT_CURRENT('" + connector.TableName + "') AS " + connector.IdentityField.Name;
        }
        
        public virtual string GetFieldList(IEnumerable<DbField> fields)
        {
            string list = "";
            if (fields != null)
            {
                foreach (DbField field in fields)
                {
                    // Fields Id and Name give "Id, Name"; field names are written unquoted, unlike
                    // the table in GetFullName.
                    if (!String.IsNullOrEmpty(list)) list += ", ";
                    list += field.Name;
                }
            }
            // A null or empty field sequence yields "*", so the select then returns every column.
            if (String.IsNullOrEmpty(list)) list += "*";
            return list;
        }

        public virtual string GetSelectStatement(DbConnector connector, IEnumerable<DbField> fields)
        {
            // Fields Id and Name on owner dbo, table Users with separator '.' give SELECT Id, Name
            // FROM "dbo"."Users".
            return "SELECT " + GetFieldList(fields) + " FROM " + GetFullName(connector);
        }

        public virtual string GetCountStatement(DbConnector connector)
        {
            return "SELECT COUNT(*) FROM " + GetFullName(connector);
        }

        /// <summary>
        /// The insert, update and delete builders return only the statement head ending at the
        /// table name; nothing here adds columns, values, SET or WHERE.
        /// </summary>
        public virtual string GetInsertStatement(DbConnector connector)
        {
            return "INSERT INTO " + GetFullName(connector);
        }

        public virtual string GetUpdateStatement(DbConnector connector)
        {
            return "UPDATE " + GetFullName(connector);
        }

        public virtual string GetDeleteStatement(DbConnector connector)
        {
            return "DELETE FROM " + GetFullName(connector);
        }
        
        /// <summary>
        /// The base returns the field name and the statement as given; an override replaces this
        /// pass-through.
        /// </summary>
        public virtual string CleanFieldName(DbConnector connector, DbField field)
        {
            return field.Name;
        }

        public virtual string CleanStatement(DbConnector connector, string SelectStatement)
        {
            return SelectStatement;
        }

        /// <summary>
        /// The base assigns the DbType directly; an override can map it differently for its
        /// provider's parameter type.
        /// </summary>
        public virtual void SetDataType(DbType dbType, IDataParameter param)
        {
            param.DbType = dbType;
        }

        #endregion

        #region Errors
        /// <summary>
        /// Built on first read through ?? and cached in the backing field, so later reads return
        /// the same list instance of fixed literal codes.
        /// </summary>
        public IEnumerable<int> ConnectionErrorIds
        {
            get { return _connectionErrorIds ?? (_connectionErrorIds = new List<int> { 929, 955, 1426, 1433, 1447, 1449, 1456, 1457, 1471, 1472, 1474, 1479, 1481, 3422, 3437, 3637, 3913, 4001, 4021, 4068, 4627, 5064, 5828, 5838, 6117, 7304, 7405, 7409, 7413, 7864, 7879, 7880, 7881, 7884, 7885, 7886, 7888, 7891, 8380, 8381, 8407, 8562, 9642, 9647, 9649, 9690, 9691, 9693, 9752, 9754, 9756, 10904, 10905, 11235, 12101, 14169, 14170, 14171, 14172, 15364, 15365, 15366, 15367, 15368, 15369, 15370, 15371, 15372, 15373, 15374, 15375, 15376, 15382, 17119, 17126, 17142, 17144, 17146, 17175, 17187, 17188, 17189, 17191, 17192, 17193, 17194, 17197, 17198, 17199, 17200, 17201, 17202, 17300, 17752, 17802, 17803, 17805, 17806, 17807, 17809, 17810, 17812, 17813, 17827, 17828, 17829, 17830, 17832, 17835, 17836, 17886, 17889, 18055, 18056, 18059, 18312, 18317, 18319, 18321, 18322, 18323, 18324, 18325, 18326, 18327, 18328, 18336, 18341, 18343, 18344, 18345, 18346, 18347, 18348, 18349, 18401, 18451, 18453, 18454, 18461, 18482, 18483, 18485, 18489, 18493, 18494, 18495, 18752, 19130, 19131, 19132, 19133, 19134, 19206, 19207, 19210, 19211, 20549, 20554, 21054, 21423, 21626, 21627, 21631, 21639, 21670, 21673, 21681, 21683, 21736, 21747, 21749, 21778, 21781, 21783, 21790, 22903, 23425, 26010, 26014, 26015, 26028, 26030, 26032, 26034, 26036, 26048, 26049, 26050, 26051, 26056, 26058, 26065, 26066, 27002, 27016, 27044, 28026, 28027, 28028, 28029, 28030, 28031, 28032, 28033, 28034, 28035, 28036, 28037, 28038, 28039, 28045, 28059, 28070, 28079, 28080, 28081, 28082, 28089, 28098, 28101, 29001, 33021 }); }
        }

        /// <summary>
        /// Same lazy caching; some codes also sit in the foreign-key list, so one code can match
        /// more than one category.
        /// </summary>
        public IEnumerable<int> ConstraintErrorIds
        {
            get { return _constraintErrorIds ?? (_constraintErrorIds = new List<int> { 142, 175, 333, 423, 427, 432, 547, 548, 550, 1736, 1750, 1752, 1756, 1758, 1760, 1762, 1785, 1786, 1787, 1791, 1907, 1930, 1989, 2507, 2509, 2627, 2788, 2789, 2790, 2791, 2792, 2796, 3717, 3723, 3725, 3726, 3727, 3728, 3730, 3733, 3802, 3804, 3819, 3821, 4432, 4433, 4450, 4452, 4712, 4916, 4917, 4960, 4964, 4968, 4969, 4970, 4971, 4972, 4974, 4975, 4976, 4977, 4982, 5301, 5304, 6280, 6525, 6526, 6917, 6930, 6931, 6932, 6992, 6993, 6999, 8112, 8135, 8136, 8140, 8141, 8148, 8150, 8166, 8168, 8302, 8604, 8673, 10055, 10065, 11011, 11040, 11415, 13303, 15049, 15469, 15599, 20666, 20670, 21394, 21572, 21573, 21613, 21668, 21824, 21825, 21840, 22927, 25005, 25010, 25018, 25019, 25624 }); }
        }

        /// <summary>
        /// Same lazy caching; its codes overlap the constraint list and, as with 332 and 356, the
        /// RUID list.
        /// </summary>
        public IEnumerable<int> ForeignKeyErrorIds
        {
            get { return _foreignKeyErrorIds ?? (_foreignKeyErrorIds = new List<int> { 332, 356, 1715, 1753, 1756, 1757, 1761, 1762, 1763, 1765, 1766, 1767, 1768, 1769, 1770, 1771, 1772, 1773, 1774, 1775, 1776, 1778, 1784, 1785, 1786, 1787, 1788, 1930, 1971, 1989, 1991, 1992, 2113, 3725, 3726, 3730, 3821, 4712, 4968, 4969, 4974, 8138, 8139, 8183, 11415, 14379, 15252, 15470, 15599, 20637, 21537, 21570, 21572, 21573, 21576, 21724 }); }
        }

        /// <summary>
        /// Same lazy caching without locking, so concurrent first reads may each build a list,
        /// though with identical contents.
        /// </summary>
        public IEnumerable<int> RUIDKeyErrorIds
        {
            get { return _ruidKeyErrorIds ?? (_ruidKeyErrorIds = new List<int> { 132, 134, 169, 302, 332, 356, 666, 913, 929, 962, 970, 1505, 1711, 1714, 1773, 1774, 1775, 1776, 1779, 1803, 1818, 1829, 1830, 1908, 1915, 1940, 1941, 1979, 1996, 2601, 2705, 2735, 2761, 2782, 3004, 3103, 3118, 3137, 3161, 3446, 3734, 3735, 3808, 4342, 4440, 4444, 4445, 4506, 4819, 4967, 4997, 4999, 5012, 5020, 5024, 5047, 5077, 5108, 5129, 5171, 5173, 5212, 5318, 5326, 5504, 5505, 5519, 5527, 5528, 5540, 6331, 6332, 6336, 6342, 6344, 6346, 6831, 6832, 6916, 7653, 8054, 8057, 8110, 8111, 8151, 8169, 8170, 8183, 8696, 9696, 10510, 10605, 10608, 12008, 12016, 13220, 14088, 14292, 14293, 14371, 14420, 14429, 14592, 14595, 15032, 15124, 15160, 15222, 15242, 15252, 15282, 15312, 15367, 15532, 15596, 16959, 18756, 20025, 20519, 20520, 20626, 20637, 21192, 21203, 21250, 21264, 21265, 21277, 21278, 21347, 21460, 21539, 21540, 21581, 21663, 21664, 21665, 21666, 21730, 21731, 21750, 21751, 21782, 21834, 21835, 21839, 22110, 22111, 22112, 22814, 22838, 22926, 22929, 22939, 22943, 22979, 22980, 22983, 23105, 25631, 30024, 30033, 30043, 32009, 32010, 32011, 32012, 32015, 32023, 32024, 32025, 32026, 32030, 33048, 33303 }); }
        }
        #endregion

    }
}
