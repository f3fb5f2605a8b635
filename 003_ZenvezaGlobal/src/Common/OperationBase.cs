/*
 * Runs a composite operation in three stages: its initial sub-operations, its own work, then its
 * final sub-operations, gathering errors into one result object. Sub-operations are themselves
 * OperationBase instances, so stages nest, and StepCount and ToString recurse through that tree.
 * Each parameterless run starts a fresh result, and a failing child's errors are merged into the
 * parent's result, ending that stage. Callers run either synchronously on this instance or on a
 * new instance from CreateInstance on its own thread.
 */
namespace Zenveza.Global.Common
{

    using System;
    using System.Threading;
    using System.ComponentModel;
    using Zenveza.Global.Data.Db;
    [Serializable]
    public abstract class OperationBase
    {

        protected OperationBase()
        {
            // Each instance subscribes its own handler to its ReportProgress event, so raising the
            // event always reaches Operation_ReportProgress.
            this.ReportProgress += new ReportProgressDelegate(Operation_ReportProgress);
        }
        abstract protected int OperationStepCount { get; }

        public int StepCount
        {
            get
            {
                // Own steps plus the recursive totals of every initial and final child; own 2 with
                // children totalling 1 and 3 gives 6.
                int stepCount = this.OperationStepCount;
                foreach (OperationBase op in this.InitialSteps)
                {
                    stepCount += op.StepCount;
                }
                foreach (OperationBase op in this.FinalSteps)
                {
                    stepCount += op.StepCount;
                }
                return stepCount;
            }
        }

        protected virtual void Operation_ReportProgress(BackgroundWorker worker)
        {
            worker.ReportProgress(0);
        }

        public abstract string Name
        {
            get;
        }

        abstract protected OperationCollection InitialSteps
        {
            get;
        }

        abstract public OperationCollection FinalSteps
        {
            get;
        }

        abstract protected OperationBase CreateInstance(Object[] arguments);
        /// <summary>
        /// The asynchronous branch returns the new instance's result field as soon as the thread
        /// starts, without waiting for it to finish.
        /// </summary>
        public virtual OperationResult ExecuteOperation(Boolean synchronous, params Object[] arguments)
        {
            if (synchronous)
            {
                // Resolves to the params overload, which stores the arguments before running all
                // stages on this instance.
                ExecuteOperation(arguments);
                return _result;
            }
            else
            {
                OperationBase op = CreateInstance(arguments);
                Thread t = new Thread(new ThreadStart(op.ExecuteOperation));
                t.Start();
                return op._result;
            }
        }
        protected virtual void ExecuteOperation(params Object[] arguments)
        {
            _arguments = arguments;
            ExecuteOperation();
        }
        #region --- Command Methods ---
        protected virtual void ExecuteOperation(OperationStages stage)
        {
            switch (stage)
            {
                case OperationStages.Initialize:
                    ExecuteInit();
                    break;
                case OperationStages.Execute:
                    ExecuteOp();
                    break;
                case OperationStages.Finishing:
                    ExecuteFinish();
                    break;
            }
        }
        abstract protected void ExecuteOp();
        protected virtual void ExecuteInit()
        {
            // Skips every initial step when errors already exist; after the first failing child,
            // the remaining children are not run.
            if (!_result.HasErrors)
                foreach (OperationBase operation in this.InitialSteps)
                {
                    operation.ExecuteOperation();
                    if (operation._result.HasErrors)
                    {
                        _result.AddError(operation._result);
                        break;
                    }
                }
        }
        protected virtual void ExecuteFinish()
        {
            // Same rule as initialization: no final step runs once an error exists, and the first
            // failing child stops the rest.
            if (!_result.HasErrors)
                foreach (OperationBase operation in this.FinalSteps)
                {
                    operation.ExecuteOperation();
                    if (operation._result.HasErrors)
                    {
                        _result.AddError(operation._result);
                        break;
                    }

                }
        }
        public virtual void ExecuteOperation()
        {
            // The result is recreated per run, so earlier errors never carry over. The main stage
            // runs even after initialization errors, while finishing runs only when no error
            // exists.
            this._result = new OperationResult();
            this.ExecuteOperation(OperationStages.Initialize);
            this.ExecuteOperation(OperationStages.Execute);
            if (!_result.HasErrors)
                this.ExecuteOperation(OperationStages.Finishing);
        }
        #endregion

        #region OperationBase Members
        protected OperationCollection _initialSteps = new OperationCollection();
        protected OperationCollection _finalSteps = new OperationCollection();
        protected OperationResult _result;
        protected Object[] _arguments;
        #endregion

        public override string ToString()
        {
            // Reads the _initialSteps and _finalSteps fields rather than the InitialSteps and
            // FinalSteps properties, so only children held in those fields are listed.
            var str = "Operation [" + Name + "], StepCount [" + StepCount.ToString() + "]\r\n";
            var innerStr = "";
            foreach (OperationBase op in this._initialSteps)
            {
                string opStr = op.ToString();
                // Empty entries are dropped so blank lines in a child's text are not indented;
                // lines starting with dashes stay flush, keeping section ends aligned at any
                // depth.
                string[] splittedString = opStr.Split(new String[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string line in splittedString)
                {
                    if (!line.Trim().StartsWith("----"))
                        innerStr = innerStr + "\t" + line + "\r\n";
                    else
                        innerStr = innerStr + line + "\r\n";
                }
            }
            // The end marker is added only when at least one initial step exists.
            if (this._initialSteps.Count > 0)
                str = str + innerStr + "\r\n------------------------End of Initial Steps----------------------------------\r\n";
            innerStr = "";
            foreach (OperationBase op in this._finalSteps)
            {
                string opStr = op.ToString();
                string[] splittedString = opStr.Split(new String[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string line in splittedString)
                {
                    if (!line.Trim().StartsWith("----"))
                        innerStr = innerStr + "\t" + line + "\r\n";
                    else
                        innerStr = innerStr + line + "\r\n";
                }
            }
            str += innerStr;
            if (this._finalSteps.Count > 0)
                str += "\r\n-------------------------End of Final Steps-----------------------------------\r\n\r\n\r\n";
            return str;
        }

        #region --- Events ---
        public event ReportProgressDelegate ReportProgress;
        #endregion
    }

    public delegate void ReportProgressDelegate(BackgroundWorker worker);

}
