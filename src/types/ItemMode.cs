/*
 * Pairs a mode value with a display name, which ToString returns.
 */
namespace Player.types
{

public class ItemMode
{
	public string name = "";
	public string mode = "";
	public ItemMode(string mode, string name)
	{
		this.mode = mode;
		this.name = name;
	}
	public override string ToString()
	{
		return name;
	}
}

}
