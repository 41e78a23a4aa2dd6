/*
 * Clicking this object opens an external store page that lists the developer's apps.
 */
using UnityEngine;

[System.Serializable]
public class moregames : MonoBehaviour {

		public virtual void OnMouseDown(){
        	Application.OpenURL("https://play.google.com/store/apps/developer?id=BrisaFen");
               }	
}
