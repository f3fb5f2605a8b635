/*
 * Collects the outcome of an operation: errors, messages, rows affected and descriptions. A parent
 * result absorbs its children through AddResult, which merges the lists and sums the rows.
 * ToString renders everything as lines of text. HasErrors looks at errors only, so messages never
 * make a result fail.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Zenveza.Global.Common
{
    /// <summary>
    /// The outcome of one operation: its errors (with or without an exception), its messages and
    /// the rows it affected. Child results are merged into it.
    /// </summary>
    [Serializable]
    public class OperationResult
    {
        private readonly List<ErrorObject> errors = new List<ErrorObject>();
        private readonly List<string> messages = new List<string>();

        public OperationResult()
        {
        }

        public OperationResult(string operationName)
        {
            OperationName = operationName;
        }

        public string OperationName { get; set; }

        public bool HasErrors
        {
            get { return errors.Count > 0; }
        }

        public IEnumerable<ErrorObject> Errors
        {
            get { return errors; }
        }

        public int RowsAffected { get; set; }

        public string Description { get; set; }

        public string TechnicalDescription { get; set; }

        public void AddError(string message)
        {
            errors.Add(new ErrorObject(message));
        }

        public void AddError(string message, Exception ex)
        {
            errors.Add(new ErrorObject(message, ex));
        }

        /// <summary>
        /// Copies the other result's errors into this one.
        /// </summary>
        public void AddError(OperationResult result)
        {
            // A null result adds nothing.
            if (result != null) errors.AddRange(result.errors);
        }

        public void AddErrorRange(string[] messages)
        {
            // A null array adds nothing; each string becomes one error without an exception.
            if (messages != null)
                foreach (string message in messages) AddError(message);
        }

        /// <summary>
        /// Merges a child result: its errors, its messages and its affected rows.
        /// </summary>
        public void AddResult(OperationResult result)
        {
            // The rows add up, e.g. 3 + 2 gives 5. A description is taken from the child only
            // while this result's own is still null, so the first non-null one merged wins and an
            // empty string already set is kept.
            if (result == null) return;
            AddError(result);
            messages.AddRange(result.messages);
            RowsAffected += result.RowsAffected;
            if (Description == null) Description = result.Description;
            if (TechnicalDescription == null) TechnicalDescription = result.TechnicalDescription;
        }

        public void AddMessage(string message)
        {
            messages.Add(message);
        }

        public override string ToString()
        {
            var text = new StringBuilder();
            if (!string.IsNullOrEmpty(OperationName)) text.AppendLine(OperationName);
            if (!string.IsNullOrEmpty(Description)) text.AppendLine(Description);
            // An error that carries an exception prints as "message: exception message".
            foreach (ErrorObject error in errors)
                text.AppendLine(error.ErrorException == null ? error.ErrorMessage : error.ErrorMessage + ": " + error.ErrorException.Message);
            foreach (string message in messages) text.AppendLine(message);
            // TrimEnd drops the last line break, so an empty result gives an empty string.
            return text.ToString().TrimEnd();
        }
    }

    public enum OperationStages
    {
        Initialize,
        Execute,
        Finishing
    }
}
