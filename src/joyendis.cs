using UnityEngine;

public class joyendis : MonoBehaviour {

	// Use this for initialization
	void Start () {

        // Publishes this object through Ana.go_joy at Start, so Ana.go_joy stays null until this
        // object has started.
        Ana.go_joy = gameObject;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
