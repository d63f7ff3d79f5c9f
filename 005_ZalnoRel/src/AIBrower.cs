using UnityEngine;
public class AIBrower : MonoBehaviour
{
    //<*uuid*> 
    public ulong uuid;

    private void Awake()
    {
        ulong id = 0;
        // The object name is parsed as the id; a name that does not parse leaves uuid at its
        // inspector value.
        if (ulong.TryParse(this.gameObject.name, out id))
        {
            uuid = id;
        }
    }   

    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
