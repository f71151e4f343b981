/*
 * Scatters randomly chosen prefabs at random integer positions inside a box at start, and spawns
 * one more whenever the Again flag is set.
 */
using UnityEngine;



public class random : MonoBehaviour {
	public int minX;
	public int maxX;
	
	public int minY;
	public int maxY;
	
	public int minZ;
	public int maxZ;
	
	public int Amount;
	public GameObject[] tempObejct;
	private GameObject asteroid;
	private int size;
	
	public bool Again; 
	void Awake()
	{
		
	}
	// Use this for initialization
	void Start () {
		for(int i = 0; i < Amount; i++ )
		{
			asteroid = Instantiate(tempObejct[Random.Range(0,tempObejct.Length)],new Vector3(Random.Range(minX,maxX),Random.Range(minY,maxY),Random.Range(minZ,maxZ)),Quaternion.identity) as GameObject;
			// The int Random.Range excludes its maximum, so sizes run 8 to 14, and each axis
			// coordinate runs from its min to its max minus 1.
			size = Random.Range(8,15);
			asteroid.transform.localScale = new Vector3(size,size,size);
			asteroid.isStatic = true;
		}	

	
	}
	
	// Update is called once per frame
	void Update () {
		if(Again)
		{
			// Cleared first, so one set of Again yields exactly one spawn.
			Again = false;
		
			asteroid = Instantiate(tempObejct[Random.Range(0,tempObejct.Length)],new Vector3(Random.Range(minX,maxX),Random.Range(minY,maxY),Random.Range(minZ,maxZ)),Quaternion.identity) as GameObject;
			size = Random.Range(8,15);
			asteroid.transform.localScale = new Vector3(size,size,size);
			asteroid.isStatic = true;
		}	
	
	}
}
