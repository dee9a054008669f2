/*
 * Drives a character from mouse and keyboard: mouse X turns this object, W builds a speed value
 * fed to the Animator, and W, A, S and D move a CharacterController found by name in Start. Each
 * key block calls Move with the vector set earlier, in a previous block or frame, before
 * recomputing it from this object's facing. T flips a dance flag.
 */
using UnityEngine;

public class walk : MonoBehaviour{

	float speed;
	Animator anime;
	GameObject erika;
	CharacterController cc;
	
	Vector3 moveDirection = Vector3.zero;
	
	// Use this for initialization
	void Start () {
		speed = 0f;
		anime = GetComponent<Animator> ();
		erika = GameObject.Find ("The_Boss");
		cc = erika.GetComponent<CharacterController> ();
	}
	// Update is called once per frame
	void Update () {
		//game stuff
		transform.Rotate (0,2 *  Input.GetAxis ("Mouse X"),0);
		if(Input.GetKey(KeyCode.W)){
			if(speed < 2f){
				speed +=0.1f;
			}else if(!Input.GetKey(KeyCode.LeftShift)){
				speed = 2f;
			}
		}else{
			if(speed > 0f){
				speed -= 0.5f;
			}
		}
		anime.SetFloat ("speed", speed);
		// Sprint speed is set after the Animator update, so the animator sees 8 only from the next
		// frame.
		if(Input.GetKey(KeyCode.LeftShift) && Input.GetKey(KeyCode.W)){
			speed = 8f;
		}
		// Speed passes 1 after roughly ten frames of holding W from rest, at 0.1 per frame.
		if(speed > 1f){
			cc.Move (moveDirection * Time.deltaTime);
			moveDirection = new Vector3 (0, 0, speed * 0.5f * Input.GetAxis ("Vertical"));
			moveDirection = transform.TransformDirection (moveDirection);
		}
		if(Input.GetKey(KeyCode.A)){
			anime.SetBool ("left",true);
			cc.Move (moveDirection * Time.deltaTime);
			moveDirection = new Vector3 (0.5f * Input.GetAxis ("Horizontal"),0,0);
			moveDirection = transform.TransformDirection (moveDirection);
		}else{
			anime.SetBool ("left",false);
		}
		if(Input.GetKey(KeyCode.D)){
			anime.SetBool ("right",true);
			cc.Move (moveDirection * Time.deltaTime);
			moveDirection = new Vector3 (0.5f * Input.GetAxis ("Horizontal"),0,0);
			moveDirection = transform.TransformDirection (moveDirection);
		}else{
			anime.SetBool ("right",false);
		}
		if(Input.GetKey(KeyCode.S)){
			anime.SetBool ("back",true);
			cc.Move (moveDirection * Time.deltaTime);
			moveDirection = new Vector3 (0, 0, 0.5f * Input.GetAxis ("Vertical"));
			moveDirection = transform.TransformDirection (moveDirection);
		}else{
			anime.SetBool ("back",false);
		}
		//controll animations
		if(Input.GetKeyDown(KeyCode.T)){
			anime.SetBool ("dance", !anime.GetBool ("dance"));
		}
	}
}
