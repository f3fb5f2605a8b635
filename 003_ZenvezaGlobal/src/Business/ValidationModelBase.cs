/*
 * Runs per-property validation through reflection. ValidateModel stores the model, then for each
 * public property except ValidationErrors it calls the subclass's public method named "Validate"
 * plus that property's name, passing the property's value. ValidateModelProperty does the same for
 * one named property, using a value the caller supplies. The Validate methods report problems
 * through AddError into one shared list, which keeps growing across calls until ValidationErrors
 * is read.
 */
using System;
using System.Collections;
using System.Reflection;

namespace Zenveza.Global.Business
{
	/// <summary>
	/// Base class for all business layer validation classes.
	/// </summary>
	[Serializable()]
	public abstract class ValidationModelBase 
	{
        private ObjectModelBase model = null;

        public abstract ValidationModelBase CleanInstance { get; }

		public virtual string[] ValidationErrors
		{
			get
			{
				// Reading this property empties the list, so a second read returns an empty array
				// and HasErrors becomes false.
				string[] _errors = _errorList.ToArray(typeof(string)) as string[];
				_errorList.Clear();
				return _errors;
			}
		}

		public virtual bool HasErrors
		{
			get
			{
				return _errorList.Count > 0;
			}
		}

        protected ObjectModelBase Model
        {
            get
            {
                return model;
            }
        }

		public virtual void AddError(string Error)
		{
			_errorList.Add( Error );
		}

		public virtual bool ValidateModel(ObjectModelBase Model)
		{

            // Stored so that Validate methods can reach the model's other properties through Model
            // while they run.
            model = Model;

            Type modelType = Model.GetType();
            PropertyInfo[] props = modelType.GetProperties();
            MethodInfo[] methods = this.GetType().GetMethods();
            foreach (PropertyInfo prop in props)
            {
                if (prop.Name != "ValidationErrors")
                {
                    foreach (MethodInfo mth in methods)
                    {
                        // Only the first matching method runs, and it must take exactly one
                        // parameter, because the property value is its sole argument.
                        if (mth.Name == "Validate" + prop.Name)
                        {
                            object[] args = { prop.GetValue(Model,null) };
                            mth.Invoke(this, args);
                            break;
                        }
                    }
                }
            }

			// Errors from earlier calls that were never read through ValidationErrors also make
			// this false.
			return !HasErrors;		
		}

        public virtual bool ValidateModelProperty(ObjectModelBase Model, string propertyName, object propertyValue)
        {

            model = Model;

            Type modelType = Model.GetType();
            PropertyInfo prop = modelType.GetProperty(propertyName);

            if (prop != null)
            {
                // GetMethod by name alone throws if the subclass overloads this method name.
                MethodInfo method = this.GetType().GetMethod("Validate" + propertyName);
                if (method != null)
                {
                    object[] args = { propertyValue };
                    method.Invoke(this, args);
                }
            }

            return !HasErrors;
        }

		protected ArrayList _errorList = new ArrayList();
	}
}
