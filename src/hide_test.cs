using UnityEngine;

public class hide_test : MonoBehaviour
{
    public Terrain my_terr;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void hide_tree()
    {
        // Each hide only sets false; nothing here turns trees, heightmap or terrain back on.
        my_terr.drawTreesAndFoliage = false;
    }
    public void hide_draw()
    {
        my_terr.drawHeightmap = false;
    }
    public void hide_terr()
    {
        my_terr.enabled = false;
    }
}
