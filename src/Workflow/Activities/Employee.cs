/*
 * Reads the employee directory from Employees.xml beside the assembly and looks employees up by
 * user name. Each Employee maps the attributes of one element under the root Employees.
 */
namespace MIBERA.Workflow.Activities
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net.Mail;
    using System.Xml.Serialization;

    /// <summary>
    /// An employee of the directory Employees.xml, which ships beside this assembly. Manager is the
    /// UserName of the employee's own manager.
    /// </summary>
    public class Employee
    {
        [XmlAttribute]
        public string UserName { get; set; }

        [XmlAttribute]
        public string EmployeeName { get; set; }

        [XmlAttribute]
        public string UserEmail { get; set; }

        [XmlAttribute]
        public string Position { get; set; }

        [XmlAttribute]
        public string Manager { get; set; }

        public MailAddress Address
        {
            // MailAddress throws when UserEmail is missing or is not a valid address.
            get { return new MailAddress(this.UserEmail, this.EmployeeName); }
        }

        /// <summary>
        /// The file is read and deserialized anew on each call, so a lookup always sees its current
        /// content.
        /// </summary>
        public static List<Employee> All()
        {
            using FileStream file = File.OpenRead(Path.Combine(Path.GetDirectoryName(typeof(Employee).Assembly.Location), "Employees.xml"));
            return (List<Employee>)new XmlSerializer(typeof(List<Employee>), new XmlRootAttribute("Employees")).Deserialize(file);
        }

        public static Employee Find(string userName)
        {
            // When two entries share a user name, the first in file order wins; none throws.
            return All().Find(e => e.UserName == userName) ?? throw new InvalidOperationException("No employee " + userName + " in the directory.");
        }
    }
}
