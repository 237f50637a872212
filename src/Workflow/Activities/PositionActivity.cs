/*
 * Sends one notice from the initiator to all directory employees whose Position exactly equals
 * this Position, then closes without waiting.
 */
namespace MIBERA.Workflow.Activities
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Workflow.ComponentModel;

    /// <summary>
    /// Passes the document to every employee in the directory who holds Position.
    /// </summary>
    public class PositionActivity : Activity
    {
        public string Position { get; set; }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            List<Employee> holders = Employee.All().FindAll(e => e.Position == this.Position);
            // With no holder, it throws instead of mailing no one, and the instance ends as
            // terminated.
            if (holders.Count == 0)
            {
                throw new InvalidOperationException("No " + this.Position + " in the directory.");
            }
            Notification.Send(executionContext, this, "Passed to " + this.Position, holders.Select(e => e.Address).ToArray());
            return ActivityExecutionStatus.Closed;
        }
    }
}
