/*
 * Buys one more second of "jetczas" from "bank" at 21 per current second and refreshes the labels.
 * If the balance is short, it plays "brakkasy".
 */
using UnityEngine;

[System.Serializable]
public class plusjet : MonoBehaviour {


	public GameObject ilosc;
	public GameObject koszt;
	public GameObject brakkasy;
	public GameObject bank;
	
	
	public virtual void OnMouseDown() {		
		
		if(PlayerPrefs.GetInt("bank") >= PlayerPrefs.GetInt("jetczas")*21)
		{
		PlayerPrefs.SetInt("jetczas",PlayerPrefs.GetInt("jetczas")+1);
		(ilosc.GetComponent(typeof(TextMesh)) as TextMesh).text = PlayerPrefs.GetInt("jetczas").ToString()+" seconds";	
		(koszt.GetComponent(typeof(TextMesh)) as TextMesh).text = (PlayerPrefs.GetInt("jetczas")*21).ToString()+"$";
		
		// The charge uses the count before the increment. From 5 the check needs 105, 105 is taken
		// and the next price shows 126.
		PlayerPrefs.SetInt("bank",PlayerPrefs.GetInt("bank") - (PlayerPrefs.GetInt("jetczas")-1)*21);
		bank.guiText.text = PlayerPrefs.GetInt("bank").ToString()+"$";
		
		}else{
				brakkasy.animation.Play("brakkasy");
			}
	
	}
}
