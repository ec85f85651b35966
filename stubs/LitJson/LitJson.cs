// Stand-in for LitJson (a JSON library for .NET): the two types that Plugins/LitJson names.
// Nothing in the game calls a member of them.
namespace LitJson
{
	public class JsonWriter
	{
	}

	public interface IJsonWrapper
	{
	}
}
