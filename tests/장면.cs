using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// The stand-in's scene is shared, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts in a new escape level and plays the engine's part: the objects, their labels at
/// their starting values, Start, Update once a frame, and the player walking into triggers.
/// </summary>
public abstract class 장면
{
    protected readonly GameObject 플레이어;
    protected readonly GameObject 상태메세지;

    protected 장면()
    {
        SceneManager.LoadScene(2);
        플레이어 = new GameObject("플레이어") { tag = "Player" };
        플레이어.AddComponent<Collider>();
        상태메세지 = 글자("");
    }

    protected static GameObject 글자(string 시작값)
    {
        GameObject 오브젝트 = new GameObject(시작값);
        오브젝트.AddComponent<Text>().text = 시작값;
        return 오브젝트;
    }

    protected static GameObject 소리()
    {
        GameObject 오브젝트 = new GameObject("소리");
        오브젝트.AddComponent<AudioSource>();
        return 오브젝트;
    }

    protected static GameObject 꺼진것()
    {
        GameObject 오브젝트 = new GameObject("꺼진것");
        오브젝트.SetActive(false);
        return 오브젝트;
    }

    protected static T 스크립트<T>() where T : MonoBehaviour, new()
    {
        return new GameObject(typeof(T).Name).AddComponent<T>();
    }

    /// <summary>
    /// Wires the script's public fields in the order that it declares them, as the scene wires them.
    /// </summary>
    protected static void 연결(MonoBehaviour 스크립트, params GameObject[] 값들)
    {
        for (int 번째 = 0; 번째 < 값들.Length; 번째++)
        {
            스크립트.GetType().GetFields()[번째].SetValue(스크립트, 값들[번째]);
        }
    }

    protected static string 글(GameObject 라벨)
    {
        return 라벨.GetComponent<Text>().text;
    }

    protected static void 쓰기(GameObject 라벨, string 값)
    {
        라벨.GetComponent<Text>().text = 값;
    }

    protected static bool 재생중(GameObject 소리)
    {
        return 소리.GetComponent<AudioSource>().isPlaying;
    }

    protected static int 씬번호 => SceneManager.GetActiveScene().buildIndex;

    protected void 닿음(Component 트리거)
    {
        트리거.gameObject.SendMessage("OnTriggerEnter", 플레이어.GetComponent<Collider>());
    }

    protected static void 시작()
    {
        foreach (GameObject 오브젝트 in SceneManager.GetActiveScene().GetRootGameObjects())
        {
            오브젝트.SendMessage("Start");
        }
    }

    protected static void 프레임(int 수)
    {
        for (int 번째 = 0; 번째 < 수; 번째++)
        {
            foreach (GameObject 오브젝트 in SceneManager.GetActiveScene().GetRootGameObjects())
            {
                오브젝트.SendMessage("Update");
            }
        }
    }
}
