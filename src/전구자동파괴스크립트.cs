using UnityEngine;

/// <summary>
/// Removes a dropped bulb after 10000 frames, about 167 seconds at 60 fps.
/// </summary>
public class 전구자동파괴스크립트 : MonoBehaviour
{
    private int 전구파괴타이머 = 0;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        전구파괴타이머++;

        if (전구파괴타이머 == 10000)
        {
            Destroy(this.gameObject);
        }
    }
}
