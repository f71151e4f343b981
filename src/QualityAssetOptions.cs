/*
 * Handles a group of four reflection-quality checkboxes (OffOn, HighOn, MedOn, LowOn) so that
 * checking one unchecks the other three and records the choice in PlayerPrefs. Each handler takes
 * the clicked checkbox and decides from its current IsChecked state, not from the isChecked
 * argument. Every lookup uses GameObject.Find by name, so all four checkboxes must exist in the
 * scene or GetComponent is called on null and throws.
 */
using UnityEngine;

public class QualityAssetOptions : MonoBehaviour {

	/// <summary>
	/// Checking Off stores reflectOnOff 0 but leaves the HighOn, MedOn and LowOn keys untouched;
	/// unchecking it stores 1.
	/// </summary>
	public void checkOff(dfCheckbox Off, bool isChecked)
	{
		if(Off.IsChecked)
		{
			Off.IsChecked = true;
			GameObject.Find("HighOn").GetComponent<dfCheckbox>().IsChecked = false;
			GameObject.Find("MedOn").GetComponent<dfCheckbox>().IsChecked = false;
			GameObject.Find("LowOn").GetComponent<dfCheckbox>().IsChecked = false;
			PlayerPrefs.SetInt("reflectOnOff", 0);
		}
		else
		{
			Off.IsChecked = false;
			PlayerPrefs.SetInt("reflectOnOff", 1);
		}
	}
	/// <summary>
	/// Only the High branch writes reflectOnOff 1; unchecking High, Med or Low each writes 0.
	/// </summary>
	public void checkHigh(dfCheckbox High, bool isChecked)
	{
		if(High.IsChecked)
		{
			High.IsChecked = true;
			PlayerPrefs.SetInt("reflectOnOff", 1);
			PlayerPrefs.SetInt("HighOn", 1);
			PlayerPrefs.SetInt("MedOn", 0);
			PlayerPrefs.SetInt("LowOn", 0);
			
			GameObject.Find("OffOn").GetComponent<dfCheckbox>().IsChecked = false;
			GameObject.Find("MedOn").GetComponent<dfCheckbox>().IsChecked = false;
			GameObject.Find("LowOn").GetComponent<dfCheckbox>().IsChecked = false;
		}
		else
		{
			High.IsChecked = false;
			PlayerPrefs.SetInt("reflectOnOff", 0);
		}
	}
	public void checkMed(dfCheckbox Med, bool isChecked)
	{
		if(Med.IsChecked)
		{
			Med.IsChecked = true;
			PlayerPrefs.SetInt("reflectOnOff", 0);
			PlayerPrefs.SetInt("HighOn", 0);
			PlayerPrefs.SetInt("MedOn", 1);
			PlayerPrefs.SetInt("LowOn", 0);
			
			GameObject.Find("OffOn").GetComponent<dfCheckbox>().IsChecked = false;
			GameObject.Find("HighOn").GetComponent<dfCheckbox>().IsChecked = false;
			GameObject.Find("LowOn").GetComponent<dfCheckbox>().IsChecked = false;
		}
		else
		{
			Med.IsChecked = false;
			PlayerPrefs.SetInt("reflectOnOff", 0);
		}
	}
	public void checkLow(dfCheckbox Low, bool isChecked)
	{
		if(Low.IsChecked)
		{
			Low.IsChecked = true;
			PlayerPrefs.SetInt("reflectOnOff", 0);
			PlayerPrefs.SetInt("HighOn", 0);
			PlayerPrefs.SetInt("MedOn", 0);
			PlayerPrefs.SetInt("LowOn", 1);
			
			GameObject.Find("OffOn").GetComponent<dfCheckbox>().IsChecked= false;
			GameObject.Find("MedOn").GetComponent<dfCheckbox>().IsChecked = false;
			GameObject.Find("HighOn").GetComponent<dfCheckbox>().IsChecked = false;
		}
		else
		{
			Low.IsChecked = false;
			PlayerPrefs.SetInt("reflectOnOff", 0);
		}
	}
	


}
