// Stand-in for NAnt (NAnt.Core.Attributes), the host build tool, which no registry here serves.
using System;

namespace NAnt.Core.Attributes
{
    /// <summary>
    /// The name of the build-file element that runs the task
    /// </summary>
    public class TaskNameAttribute : Attribute
    {
        /// <summary>
        /// This stub drops the name; NAnt's attribute keeps it as Name.
        /// </summary>
        public TaskNameAttribute(string name)
        {
        }
    }

    /// <summary>
    /// The name of the nested build-file element that sets the property
    /// </summary>
    public class BuildElementAttribute : Attribute
    {
        public BuildElementAttribute(string name)
        {
        }
    }

    /// <summary>
    /// The name of the build-file attribute that sets the property
    /// </summary>
    public class TaskAttributeAttribute : Attribute
    {
        private bool _required;

        public TaskAttributeAttribute(string name)
        {
        }

        public bool Required
        {
            get
            {
                return _required;
            }
            set
            {
                _required = value;
            }
        }
    }
}
