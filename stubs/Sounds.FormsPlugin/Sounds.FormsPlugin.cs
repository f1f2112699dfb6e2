// Stand-in for the sound plugin (Sounds.FormsPlugin), which NuGet does not serve here: the app names
// only its ISoundManager type and calls none of its members.
namespace Sounds.FormsPlugin.Abstractions;

public interface ISoundManager
{
}
