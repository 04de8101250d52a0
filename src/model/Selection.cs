/*
 * Keeps a sorted set of record numbers and its text form for storage: a comma list ending in ",-".
 */
using System.Collections.Generic;
using System.Linq;
using Csgl.util;

namespace Player.model
{

public class Selection
{

	public List<int> sel = new List<int>();

	/// <summary>
	/// Picks through ValueAt, which returns 0 for an index out of range.
	/// </summary>
	public int SelRandom()
	{
		int count = this.Count();
		int pos = Rand.r.Next(count);
		return this.ValueAt(pos);
	}

	#region
	public bool Contains(int n)
	{
		return sel.Contains(n);
	}

	public void Changed(int n, bool selected)
	{
		if (selected) Add(n);
		else Del(n);
	}
	
	public void Add(int n)
	{
		if (!sel.Contains(n))
			sel.Add(n);
		sel.Sort();

		this.ToBase();
	}

	public void Clear()
	{
		sel.Clear();

		this.ToBase();
	}

	public void Del(int n)
	{
		if (sel.Contains(n))
			sel.Remove(n);
		sel.Sort();

		this.ToBase();
	}
	#endregion

	#region
	public int Count()
	{
		return sel.Count;
	}

	public int ValueAt(int index)
	{
		if (index >= sel.Count || index < 0) return 0;
		else return sel[index];
	}
	#endregion

	#region
	public void FromBase(string f)
	{
		// Empty pieces and pieces starting with "-" are skipped, so "3,7,-" gives [3, 7] and ",-"
		// gives an empty list. Any other non-number makes int.Parse throw.
		this.sel = f.Split(new char[] { ',' })
			.Where(x => (x.Length > 0) && (!x.StartsWith("-")))
			.Select(x => int.Parse(x))
			.ToList()
			;
	}

	public string ToBase()
	{
		return string.Join(",", sel) + ",-";
	}
	#endregion

}
}
