/*
 * Defines a sequential workflow that prints a greeting from a code activity and then starts
 * Workflow2.Workflow2, in the order the children are added.
 */
using System;
using System.ComponentModel.Design;
using System.Linq;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.Runtime;
using System.Workflow.Activities;
using System.Workflow.Activities.Rules;
using Workflow2;

namespace Workflow1
{
    public sealed class Workflow1: SequentialWorkflowActivity
    {
        private InvokeWorkflowActivity invokeWorkflowActivity1;
        private CodeActivity codeActivity1;

        public Workflow1()
        {
            InitializeComponent();
        }

        private void SayHello(object sender, EventArgs e)
        {
            Console.WriteLine("Hello from Workflow1!");
        }

        /// <summary>
        /// CanModifyActivities is switched on while the child activities are created and added,
        /// then switched off once the tree is complete.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            this.invokeWorkflowActivity1 = new InvokeWorkflowActivity();
            this.codeActivity1 = new CodeActivity();

            this.invokeWorkflowActivity1.Name = "invokeWorkflowActivity1";
            this.invokeWorkflowActivity1.TargetWorkflow = typeof(Workflow2.Workflow2);

            this.codeActivity1.Name = "codeActivity1";
            this.codeActivity1.ExecuteCode += new EventHandler(SayHello);

            this.Activities.Add(codeActivity1);
            this.Activities.Add(invokeWorkflowActivity1);
            this.Name = "Workflow1";
            this.CanModifyActivities = false;

        }
    }
}
