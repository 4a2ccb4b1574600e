using System;
using JALLATIX.EIVS.CoreService.Extensions;

namespace JALLATIX.CU.Common.ViewModel
{
    /// <summary>One enum member shown in a list: its value and its text (language key "Type.Member").</summary>
    public class EnumAdapter<T> where T : struct
    {
        public EnumAdapter(T value)
        {
            Value = value;
        }

        public T Value { get; private set; }

        public string DisplayText => ((Enum)(object)Value).FindResource(true);

        public override string ToString() => DisplayText;
    }
}
