/*
 * Holds one fword's learning status with the number of studies and phrases containing it.
 */
namespace Player.types
{

public class FWordInfo
{
	public string status = "";
	public int cnt_studies = 0;
	public int cnt_phrases = 0;
	public FWordInfo(string status, int cnt_studies, int cnt_phrases)
	{
		this.status = status;
		this.cnt_studies = cnt_studies;
		this.cnt_phrases = cnt_phrases;
	}
}

}
