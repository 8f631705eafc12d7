/*
 * Spawns copies of a selected shape, coloured and optionally transparent, in front of a spawn
 * point. The Change and Toggle methods only store choices, and SpawnObj applies them to the source
 * object's grandchild renderer before cloning it, so the copy carries that material.
 */
using UnityEngine;

public class SpawnObject : MonoBehaviour
{
    public GameObject SpawnLocation,Cube;
    public Material Red, Red_Trans, Blue_Trans, Green_Trans;
    
    private bool isTransparent;
    private GameObject Spawn;
    private Material material;


    void Start()
    {
        Spawn = Cube;
        // Starts red, matching the material painted onto Cube below, until ChangeColor replaces
        // it.
        material = Red; 
        Spawn.transform.GetChild(0).gameObject.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = Red;
        isTransparent = false;
    }
    public void ChangeShape(GameObject shape)
    {
        Spawn = shape;
    }
    public void ChangeColor(Material mat)
    {
        material = mat;
    }

    public void ToggleTransparent()
    {
        isTransparent = !isTransparent;
    }

    public void SpawnObj()
    {
        if (isTransparent)
        {
            var name = material.name;
            // Picks the transparent variant by the stored material's name: "Red" and "Green" get
            // their own, and any other name gets Blue_Trans.
            if (name.Equals("Red"))
            {
                Spawn.transform.GetChild(0).gameObject.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = Red_Trans;
            }
            else if (name.Equals("Green"))
            {
                Spawn.transform.GetChild(0).gameObject.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = Green_Trans;
            }
            else
            {
                Spawn.transform.GetChild(0).gameObject.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = Blue_Trans;
            }
        }
        else
        {
            Spawn.transform.GetChild(0).gameObject.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = material;
        }
        // Places the clone 3 units along the spawn point's forward axis with no rotation; for
        // example, forward (0,0,1) from (1,0,0) gives (1,0,3).
        Instantiate(Spawn, SpawnLocation.transform.position + SpawnLocation.transform.forward*3,Quaternion.identity);

    }

}
