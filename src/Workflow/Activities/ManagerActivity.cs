/*
 * Climbs the directory's manager chain from EmployeeUserName to the first person whose Position
 * matches. It keeps that person's user name and address and mails him an approval request.
 * EmployeeUserName is a dependency property, so it can be bound and is read through that binding
 * at run time.
 */
namespace MIBERA.Workflow.Activities
{
    using System;
    using System.Collections.Generic;
    using System.Workflow.ComponentModel;

    /// <summary>
    /// Finds the nearest employee above EmployeeUserName in the directory who holds Position, keeps
    /// his user name and address in ManagerUserName and ManagerEmail, and asks him for approval.
    /// </summary>
    public class ManagerActivity : Activity
    {
        public static DependencyProperty EmployeeUserNameProperty = DependencyProperty.Register("EmployeeUserName", typeof(string), typeof(MIBERA.Workflow.Activities.ManagerActivity));

        public string EmployeeUserName
        {
            get
            {
                return ((string)(base.GetValue(MIBERA.Workflow.Activities.ManagerActivity.EmployeeUserNameProperty)));
            }
            set
            {
                base.SetValue(MIBERA.Workflow.Activities.ManagerActivity.EmployeeUserNameProperty, value);
            }
        }

        public string Position { get; set; }

        public string ManagerUserName { get; set; }

        public string ManagerEmail { get; set; }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            List<Employee> employees = Employee.All();
            Employee manager = Employee.Find(this.EmployeeUserName);
            // The start is never tested against Position, so at least one step up is taken. For
            // example, with A (Clerk) → B (Clerk) → C (Director) and Position Director, the loop
            // visits B, then stops at C.
            do
            {
                // A Manager that names no one, as at the top of the chain, throws; the exception
                // terminates the instance.
                manager = employees.Find(e => e.UserName == manager.Manager)
                    ?? throw new InvalidOperationException("No " + this.Position + " above " + this.EmployeeUserName + " in the directory.");
            }
            while (manager.Position != this.Position);
            this.ManagerUserName = manager.UserName;
            this.ManagerEmail = manager.UserEmail;
            Notification.Send(executionContext, this, "Awaits your approval", manager.Address);
            return ActivityExecutionStatus.Closed;
        }
    }
}
