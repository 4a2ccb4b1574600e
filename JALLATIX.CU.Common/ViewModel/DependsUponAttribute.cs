using System;

namespace JALLATIX.CU.Common.ViewModel
{
    /// <summary>The property changes with the named property: a change notice for that one is raised for this one too.</summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class DependsUponAttribute : Attribute
    {
        public DependsUponAttribute(string propertyName)
        {
            PropertyName = propertyName;
        }

        public string PropertyName { get; private set; }
    }
}
