namespace JALLATIX.EIVS.Framework
{
    /// <summary>A command of the shell that an add-in provides (built through the add-in tree).</summary>
    public interface ICommand
    {
        void Run();
    }
}
