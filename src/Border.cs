using UnityEngine;

public class Border : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter(Collider collision){
		GameObject other = collision.gameObject;
		// Only objects tagged Tile react. The tile is deselected and put back at its oldPos.
		if(other.tag == "Tile"){
			Debug.Log("Hit Border" + other.GetComponent<Tile>().tileID);
			other.GetComponent<Tile>().selected = false;
			other.transform.position = other.GetComponent<Tile>().oldPos;
		}
	}
}
