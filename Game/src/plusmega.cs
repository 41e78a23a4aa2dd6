/*
 * Buys one more second of "megaczas" from "bank" at 13 per current second and refreshes the
 * labels. If the balance is short, it plays "brakkasy".
 */
using UnityEngine;

[System.Serializable]
public class plusmega : MonoBehaviour {

	public GameObject ilosc;
	public GameObject koszt;
	public GameObject brakkasy;
	public GameObject bank;
	
	
	public virtual void OnMouseDown() {		
		
		if(PlayerPrefs.GetInt("bank") >= PlayerPrefs.GetInt("megaczas")*13)
		{
		PlayerPrefs.SetInt("megaczas",PlayerPrefs.GetInt("megaczas")+1);
		(ilosc.GetComponent(typeof(TextMesh)) as TextMesh).text = PlayerPrefs.GetInt("megaczas").ToString()+" seconds";	
		(koszt.GetComponent(typeof(TextMesh)) as TextMesh).text = (PlayerPrefs.GetInt("megaczas")*13).ToString()+"$";
		
		// The charge uses the count before the increment. From 10 the check needs 130, 130 is
		// taken and the next price shows 143.
		PlayerPrefs.SetInt("bank",PlayerPrefs.GetInt("bank") - (PlayerPrefs.GetInt("megaczas")-1)*13);
		bank.guiText.text = PlayerPrefs.GetInt("bank").ToString()+"$";
		
		}else{
				brakkasy.animation.Play("brakkasy");
			}
	
	}
}
