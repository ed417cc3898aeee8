using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Drives an Image fill from a 0 to 100 number shown in text.
/// </summary>
public class 수치에따른채우기스크립트 : MonoBehaviour
{

    public GameObject 수치를가져올텍스트;

    private int 숫자로변환한수치;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        숫자로변환한수치 = int.Parse(수치를가져올텍스트.GetComponent<Text>().text);

        // Dividing by 100f maps the value to a 0 to 1 fill. Example: 70 becomes 0.7.
        GetComponent<Image>().fillAmount = 숫자로변환한수치 / 100f;
    }
}
