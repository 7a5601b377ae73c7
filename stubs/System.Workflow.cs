// Stand-in for Windows Workflow Foundation 3, which neither .NET nor Mono ships: only the members
// that src/ calls. A workflow runs its activities in order on the caller's thread.
using System.Collections.Generic;

namespace System.Workflow.ComponentModel
{
    public class Activity
    {
        public string Name { get; set; }
    }

    public class CompositeActivity : Activity
    {
        /// <summary>
        /// This stub never checks adds against CanModifyActivities, unlike WF3, which rejects
        /// changes while it is false.
        /// </summary>
        public IList<Activity> Activities { get; } = new List<Activity>();
        protected bool CanModifyActivities { get; set; }
    }
}

namespace System.Workflow.ComponentModel.Compiler { }
namespace System.Workflow.ComponentModel.Serialization { }
namespace System.Workflow.ComponentModel.Design { }
namespace System.Workflow.Activities.Rules { }

namespace System.Workflow.Activities
{
    using System.Workflow.ComponentModel;

    public class SequentialWorkflowActivity : CompositeActivity { }

    public sealed class CodeActivity : Activity
    {
        public event EventHandler ExecuteCode;
        internal void Execute() => ExecuteCode?.Invoke(this, EventArgs.Empty);
    }

    public sealed class InvokeWorkflowActivity : Activity
    {
        public Type TargetWorkflow { get; set; }
    }
}

namespace System.Workflow.Runtime
{
    using System.Workflow.Activities;
    using System.Workflow.ComponentModel;

    public class WorkflowRuntime
    {
        /// <summary>
        /// Raised with empty EventArgs here, unlike WF3, which passes WorkflowCompletedEventArgs.
        /// </summary>
        public event EventHandler WorkflowCompleted;

        public WorkflowInstance CreateWorkflow(Type workflowType)
        {
            var workflow = (CompositeActivity)Activator.CreateInstance(workflowType);
            return new WorkflowInstance(() => Run(workflow));
        }

        private void Run(CompositeActivity workflow)
        {
            foreach (var activity in workflow.Activities)
            {
                if (activity is CodeActivity code) code.Execute();
                else if (activity is InvokeWorkflowActivity invoke) CreateWorkflow(invoke.TargetWorkflow).Start();
            }
            WorkflowCompleted?.Invoke(this, EventArgs.Empty);
        }
    }

    public sealed class WorkflowInstance
    {
        private readonly Action start;
        internal WorkflowInstance(Action start) => this.start = start;
        public void Start() => start();
    }
}
