using UnityEngine;

public class wolfAI2 : MonoBehaviour {
	
	public float distance1;//distance of point 1
	public float distance2;//distance  of point2
	
	public int movetowards;//toward to walk
	public int shoot;//hit or not condition
	
	public float speed;//animation speed
	
	
	public GameObject point1;//point1 object
	public GameObject point2;//point2 object
	public float timer;//random animation time
	public int till;
	
	public bool check;//moving to point 1
	public bool check1; //once start
	
	public bool togglescore;//toggle to boost one time
	
	public GameObject scoregui; //gui object
	public GameObject scoregui1;//gui counter object

	// Use this for initialization
	void Start () {
		
		movetowards = 1;//initial value to move point 1
		shoot=1;//not shot yet
		
		// point1 is the object named "point4" and point2 is "point3"; the route starts toward
		// "point3".
		point1 = GameObject.Find("point4");//findobject point1
		point2 = GameObject.Find("point3");//findobject point2
		
		speed = 5.0f;//animation speed
		// timer and till are set here but never read in this class.
		timer = Random.Range(3.0f,5.0f);//random value between 3 0 5 seconds while running
		till = 3;
		
		check = false;//not going to point1
		check1 = false;//once start
		togglescore = true;//score once
		
		scoregui  = GameObject.Find("Score");//find object gui
		scoregui1  = GameObject.Find("Score");//find object counter
		
	}
	
	// Update is called once per frame
	void Update () {
		
		
		distance1= Vector3.Distance(transform.position,point2.transform.position);//distance between wolf and point2
		distance2= Vector3.Distance(transform.position,point1.transform.position);//distance between wolf and point1
		
		// Once movetowards becomes 2 nothing sets it back to 1, so after the first visit to
		// "point3" the wolf keeps heading for "point4".
		if(distance1<5)
		{
			movetowards = 2;//initial move toward to point1
		}
		
		if(shoot==1)//initial stage
		{
		if(movetowards==1)//if toward= 1
		{
			transform.LookAt(point2.transform.position);
			animation.CrossFade ("walk");
			transform.position = Vector3.MoveTowards(transform.position,point2.transform.position, speed*Time.deltaTime);
		}
		
		else if(movetowards==2)//if toward =2
			{
				// check is set true right before the test, so the move toward point1 runs every
				// frame in this branch.
				check=true;//going to point1
				if(check)
				{
					transform.LookAt(point1.transform.position);
					animation.CrossFade ("walk");
					transform.position = Vector3.MoveTowards(transform.position,point1.transform.position, speed*Time.deltaTime);
					
				}
			
			// Within 3 units of point1 the wolf looks back at point2 and howls, but the move
			// toward point1 above still runs each frame.
			if(distance2 < 3)//if point1 reaches.
				{
					check=false;//back to point4
					transform.LookAt(point2.transform.position);
					animation.CrossFade ("howl",2.0f);//howl animation through 2 seconds.
					
				}
			}
		}
		else if(shoot==2)//if shot
		{
			// shoot 2 means dead; other values besides 1 and 2 freeze the wolf.
			animation.CrossFade("dead");//dead animation
			Destroy (gameObject,2);//if animation completed then destroy
			// Same once-only scoring guard as wolfAI; each kill adds 100 and one to the count.
			if(togglescore)//check only once
			{
				scoregui.GetComponent<score>().GameScore+=100;//scoring setting	
				scoregui1.GetComponent<score>().count++;			
				togglescore= false;
			}
		}
	}
}
