/*
 * Serializable base for model objects that validates itself through an optional validator, clears
 * collection-like private fields by reflection, and converts to XML or to binary bytes and back.
 * IsValid reruns validation on each read, and GetErrors reports the errors of the last run, so
 * read IsValid before GetErrors. Bytes from the implicit byte[] conversion are read back by Load
 * through BinaryFormatter.
 */
using log4net;
using Zenveza.Global.Common;
using Zenveza.Global.Utils;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace Zenveza.Global.Business
{
    [Serializable()]    
    public abstract class ObjectModelBase
    {
        protected OperationResult InternalResult = new OperationResult();
        protected ObjectModelBase()
        {
            // Copies whatever Validator returns; the base getter returns this same field, still
            // null here, so only a subclass override that returns an instance gives the model a
            // validator.
            _validator = Validator;
            _log = LogManager.GetLogger("AdoNetAppender");
        }

        protected ILog Log
        {
            get { return _log; }
        }

        protected virtual ValidationModelBase Validator
        {
            get { return _validator; }
        }

        public bool IsValid
        {
            get
            {
                // Without a validator every model counts as valid, and GetErrors returns an empty
                // array.
                if (_validator != null)
                {
                    _validator.ValidateModel(this);
                    return !_validator.HasErrors;
                }
                else
                {
                    return true;
                }
            }
        }

        public virtual string[] GetErrors()
        {
            if (_validator != null)
                return _validator.ValidationErrors;
            return new string[0];
        }

        public virtual void PrintErrors()
        {
            foreach (string err in GetErrors())
                System.Console.WriteLine(err);
        }

        public virtual string ToXml()
        {
            return ObjectXmlSerializer.ToXml(this);
        }

        public void FlushInternalCache()
        {
            try
            {
                // Only set fields with a parameterless Clear are cleared.
                var modelFields = this.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(field => field.FieldType.GetMethod("Clear", Type.EmptyTypes) != null && field.GetValue(this) != null);
                foreach (var itemField in modelFields)
                {
                    // Clear is invoked on each field's current value; an exception ends the loop,
                    // so later fields stay uncleared, and it is only written to the console.
                    itemField.FieldType.GetMethod("Clear", Type.EmptyTypes).Invoke(itemField.GetValue(this), null);
                }
            }
            catch (Exception exp)
            {
                Console.WriteLine(exp.Message + exp.StackTrace);
            }
        }
        
        public static implicit operator byte[](ObjectModelBase record)
        {
            MemoryStream memStream = new MemoryStream();
            BinaryFormatter binForm = new BinaryFormatter();
            binForm.Context = new StreamingContext(StreamingContextStates.All);
            // Serializes the whole object graph; _log is skipped by NonSerialized, but a non-null
            // validator must itself be serializable or Serialize throws.
            binForm.Serialize(memStream, record);
            memStream.Flush();
            return memStream.ToArray();
        }

        public static ObjectModelBase Load(byte[] serializedData)
        {
            MemoryStream memStream = new MemoryStream();
            memStream.Write(serializedData, 0, serializedData.Length);
            memStream.Flush();
            memStream.Position = 0;

            BinaryFormatter binForm = new BinaryFormatter();
            binForm.Context = new StreamingContext(StreamingContextStates.All);
            
            // Subscribed once, however often Load runs.
            AppDomain.CurrentDomain.AssemblyResolve -= 
                new ResolveEventHandler(Utilities.CurrentDomain_AssemblyResolve);
            // Removal works because both delegates wrap the same static method and so compare
            // equal.
            AppDomain.CurrentDomain.AssemblyResolve += 
                new ResolveEventHandler(Utilities.CurrentDomain_AssemblyResolve);

            // The as cast yields null when the stored root is not an ObjectModelBase;
            // deserialization skips the constructor, so a loaded object's _log is null.
            return binForm.Deserialize(memStream) as ObjectModelBase;
        }

        [NonSerialized()]
        private readonly ILog _log;
        private readonly ValidationModelBase _validator;
    }
}
