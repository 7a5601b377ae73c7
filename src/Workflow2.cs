/*
 * Defines a sequential workflow whose single code activity prints a greeting when the runtime
 * executes it.
 */
using System;
using System.Workflow.Activities;

namespace Workflow2
{
    public sealed class Workflow2: SequentialWorkflowActivity
    {
        private CodeActivity codeActivity1;

        public Workflow2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs through the ExecuteCode event wired up in InitializeComponent.
        /// </summary>
        private void SayHello(object sender, EventArgs e)
        {
            Console.WriteLine("Hello from Workflow2!");
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            this.codeActivity1 = new CodeActivity();

            this.codeActivity1.Name = "codeActivity1";
            this.codeActivity1.ExecuteCode += new EventHandler(SayHello);

            this.Activities.Add(codeActivity1);
            this.Name = "Workflow2";
            this.CanModifyActivities = false;
        }
    }
}
