using UnityEngine;

/// <summary>
/// Removes a dropped match after 800 frames, a time that depends on frame rate.
/// </summary>
public class 성냥자동파괴스크립트 : MonoBehaviour
{
    private int 성냥파괴타이머 = 0;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        성냥파괴타이머++;

        if (성냥파괴타이머 == 800)
        {
            Destroy(this.gameObject);
        }
    }
}
