using UnityEngine;

public class wolfAI : MonoBehaviour {
	
	
	public GameObject player;//player object
	public GameObject point1;//point1 object
	public GameObject point2;//point2 object
	public GameObject point3;//point3 object
	
	public float distance1;//distance for point1
	public float distance2;//distance for point2
	public float distance3;//distance for player
	public float distance4;//distance for point3
	
	public int movetowards;//for walking type
	public int firstshoot;//condision for hit
	
	public  float speed;//speed of animation
	public  float runspeed;//speed of animation for  run
	
	public GameObject scoregui;//gui object
	public GameObject counter;//gui object counter
	
	public bool togglescore;//toggle score
	
	// Use this for initialization
	void Start () {
		
		player = GameObject.Find("player");//findobject player
		scoregui = GameObject.Find("Score");//findobject score gui
		point1 = GameObject.Find("point1");//findobject point1
		point2 = GameObject.Find("point2");//findobject point2
		point3 = GameObject.Find("point3");//findobject point3
		counter = GameObject.Find("Score");//find object counter
		
		movetowards = 1;//initial toard point 1
		firstshoot = 1;//not yet shoot
		
		speed = 3.0f;//walk speed
		runspeed = 10.0f;//run speed
		
		togglescore = true;//show score once
	}
	
	// Update is called once per frame
	void Update () {
		
		
		// point3 distance goes in distance4 and player distance in distance3, so the numbers don't
		// follow point order.
		distance1= Vector3.Distance(transform.position,point1.transform.position);//distance between wolf1 and point1
		distance2= Vector3.Distance(transform.position,point2.transform.position);//distance between wolf2 and point2
		distance4= Vector3.Distance(transform.position,point3.transform.position);//distance between wolf3 and point3
		distance3= Vector3.Distance(transform.position,player.transform.position);//distance between wolf and player
		
		// These checks run in order and later ones win; when a wolf is within range of two points
		// in one frame, the last matching check decides the route.
		if(distance1<5)
		{
			movetowards = 2;
		}
		if(distance2<5)
		{
			movetowards = 3;
		}
		// point3 uses a 6-unit radius while the others use 5.
		if(distance4<6)
		{
			movetowards = 1;
		}
		
		// Patrol runs only while firstshoot is 1; any other value stops patrol for good.
		if(firstshoot==1)//initial stage
		{	
			//simple back and forward animation for wolf toward three points.
		if(movetowards==1)
		{
			transform.LookAt(point1.transform.position);
			animation.CrossFade ("walk");
			transform.position = Vector3.MoveTowards(transform.position,point1.transform.position, speed*Time.deltaTime);
		}
		else if(movetowards == 2)
		{
			transform.LookAt(point2.transform.position);
			animation.CrossFade ("walk");
			transform.position = Vector3.MoveTowards(transform.position,point2.transform.position, speed*Time.deltaTime);
		}
		else if(movetowards == 3)
		{
			transform.LookAt(point3.transform.position);
			animation.CrossFade ("walk");
			transform.position = Vector3.MoveTowards(transform.position,point3.transform.position, speed*Time.deltaTime);
		}
		}
		// States 2 and 3 act the same: charge at run speed until within 5 units, then bite.
		if(firstshoot==2)//if wolf hit by bullet.
		{
			/*if the wolf1 not reach the player take some distance after getting hit. 
			//run and go to player then eat the player.
			 * or else stand bite and decrease the player health 
			 * */
			
			if(distance3>5)
			{
				transform.LookAt(player.transform.position);
				animation.CrossFade ("run");
				transform.position = Vector3.MoveTowards(transform.position,player.transform.position, runspeed*Time.deltaTime);
			}
			else
			{
				animation.CrossFade("standBite");
				// HealthDecrease is called every frame the wolf is close, so damage scales with
				// frame rate.
				GameObject.Find("player").GetComponent<HealthManager>().HealthDecrease();
			}
		}
		if(firstshoot==3)//if wolf hit by bullet.
		{
			
			/*if the wolf2 not reach the player take some distance after getting hit. 
			*run and go to player then eat the player.
			* or else stand bite and decrease the player health 
			* */
			if(distance3>5)
			{
				transform.LookAt(player.transform.position);
				animation.CrossFade ("run");
				transform.position = Vector3.MoveTowards(transform.position,player.transform.position, runspeed*Time.deltaTime);
			}
			else
			{
				animation.CrossFade("standBite");
				GameObject.Find("player").GetComponent<HealthManager>().HealthDecrease();
			}
		}
		
		// Destroy is called again every frame during the 2 second delay; togglescore makes sure
		// score and count rise only once per wolf.
		if(firstshoot==4)//if wolf dead
		{
			
			animation.CrossFade("death");//death animation
			Destroy (gameObject,2);//then destroy
			if(togglescore)//to score once
			{
				// Each wolf adds 100, which matches the level targets of 200/400/600/800 in score.
				scoregui.GetComponent<score>().GameScore+=100;//score increment
				// counter and scoregui both resolve to the "Score" object, so both updates hit the
				// same score component.
				counter.GetComponent<score>().count++;//counter increment
				
				
				togglescore= false;
			}
		}
	}
}
