// Stand-in for the label printer's SDK, which no registry serves for Mono. MainForm keeps a
// field of this type and calls none of its members.
namespace DYMO.Label.Framework
{
    public interface ILabel
    {
    }
}
