/*
 * An inclusive range of global record ids, shown as "min - max".
 */
namespace Player.types
{

public class ItemSel
{
	public int min = 0, max = 0;
	public ItemSel(int min, int max)
	{
		this.min = min;
		this.max = max;
	}
	public override string ToString()
	{
		return string.Format("{0} - {1}", min, max);
	}

}

}
