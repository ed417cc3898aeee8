using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class 움직임테스트 : 장면
{
    /// <summary>
    /// The colours a button's Image shows while held and after release, given as 0–255 channel
    /// values divided by 255.
    /// </summary>
    static readonly Color 눌린색 = new Color(1f, 115f / 255f, 115f / 255f);
    static readonly Color 뗀색 = new Color(63f / 255f, 63f / 255f, 63f / 255f);

    static void 같은곳(Vector3 기대, Vector3 실제)
    {
        Assert.Equal(기대.x, 실제.x, 4);
        Assert.Equal(기대.y, 실제.y, 4);
        Assert.Equal(기대.z, 실제.z, 4);
    }

    static Vector3 바라보는쪽(GameObject 오브젝트)
    {
        return 오브젝트.transform.rotation * Vector3.forward;
    }

    /// <summary>
    /// Returns a flat unit vector at that yaw in degrees: 0 gives (0, 0, 1) and 90 gives (1, 0, 0),
    /// which matches a Rotate of 90 about y.
    /// </summary>
    static Vector3 수평방향(float 각도)
    {
        return new Vector3((float)Math.Sin(각도 * Math.PI / 180), 0f, (float)Math.Cos(각도 * Math.PI / 180));
    }

    [Fact]
    public void 돌기버튼을누르고있으면한프레임에4도씩돈다()
    {
        오른쪽으로도는버튼스크립트 오른쪽 = 스크립트<오른쪽으로도는버튼스크립트>();
        Image 오른쪽그림 = 오른쪽.gameObject.AddComponent<Image>();
        오른쪽.회전할케릭터 = 플레이어;
        왼쪽으로도는버튼스크립트 왼쪽 = 스크립트<왼쪽으로도는버튼스크립트>();
        왼쪽.gameObject.AddComponent<Image>();
        왼쪽.회전할케릭터 = 플레이어;

        // Ten frames held at 4 degrees each face the player 40 degrees around. Fifteen frames of
        // turning left then bring it to 40 - 60 = -20, and frames after release change nothing.
        오른쪽.OnPointerDown(new PointerEventData());
        프레임(10);
        같은곳(수평방향(40f), 바라보는쪽(플레이어));
        Assert.Equal(눌린색, 오른쪽그림.color);

        오른쪽.OnPointerUp(new PointerEventData());
        왼쪽.OnPointerDown(new PointerEventData());
        프레임(15);
        같은곳(수평방향(-20f), 바라보는쪽(플레이어));
        Assert.Equal(뗀색, 오른쪽그림.color);

        왼쪽.OnPointerUp(new PointerEventData());
        프레임(5);
        같은곳(수평방향(-20f), 바라보는쪽(플레이어));
    }

    [Fact]
    public void 뒤로가기버튼은바라보는반대쪽으로한프레임에005씩간다()
    {
        Animator 애니메이터 = 플레이어.AddComponent<Animator>();
        오른쪽으로도는버튼스크립트 오른쪽 = 스크립트<오른쪽으로도는버튼스크립트>();
        오른쪽.gameObject.AddComponent<Image>();
        오른쪽.회전할케릭터 = 플레이어;
        뒤로가는버튼스크립트 뒤로 = 스크립트<뒤로가는버튼스크립트>();
        Image 뒤로그림 = 뒤로.gameObject.AddComponent<Image>();
        뒤로.움직일케릭터 = 플레이어;

        오른쪽.OnPointerDown(new PointerEventData());
        // Fifteen frames at 4 degrees face the player 60 degrees around before it backs up.
        프레임(15);
        오른쪽.OnPointerUp(new PointerEventData());

        뒤로.OnPointerDown(new PointerEventData());
        Assert.True(애니메이터.GetBool("뒤로걷기"));
        // Twenty frames at 0.05 move the player one unit against its facing, to -(sin 60, 0, cos
        // 60). After release, twenty more frames leave it there.
        프레임(20);
        같은곳(수평방향(60f) * -1f, 플레이어.transform.position);
        Assert.Equal(눌린색, 뒤로그림.color);

        뒤로.OnPointerUp(new PointerEventData());
        Assert.False(애니메이터.GetBool("뒤로걷기"));
        프레임(20);
        같은곳(수평방향(60f) * -1f, 플레이어.transform.position);
        Assert.Equal(뗀색, 뒤로그림.color);
    }

    [Fact]
    public void 카메라는대상의7뒤5위에서대상을바라본다()
    {
        카메라추적스크립트 카메라 = 스크립트<카메라추적스크립트>();
        카메라.추적할오브젝트 = 플레이어.transform;
        플레이어.transform.position = new Vector3(1f, 0f, 2f);
        // The 90-degree turn leaves the camera's offset unchanged, so the offset stays (0, 5, -7)
        // in world axes.
        플레이어.transform.Rotate(new Vector3(0f, 90f, 0f));
        시작();

        foreach (Vector3 대상위치 in new[] { new Vector3(1f, 0f, 2f), new Vector3(-4f, 1f, 6f) })
        {
            플레이어.transform.position = 대상위치;
            프레임(1);
            같은곳(대상위치 + new Vector3(0f, 5f, -7f), 카메라.transform.position);
            // The camera looks from the offset (0, 5, -7) toward the target, along (0, -5, 7)/√74,
            // which is about (0, -0.581, 0.814).
            float 거리 = (float)Math.Sqrt(5 * 5 + 7 * 7);
            같은곳(new Vector3(0f, -5f / 거리, 7f / 거리), 바라보는쪽(카메라.gameObject));
        }
    }

    /// <summary>
    /// The match and bulb buttons declare the player, the light to copy, the count label, the fear
    /// label and the status message, in that order.
    /// </summary>
    void 빛떨구기<T, 자동파괴>(Action<T> 누름, string 남은공포, int 수명) where T : MonoBehaviour, new() where 자동파괴 : MonoBehaviour, new()
    {
        // The copied light should appear 2.5 above this point, at (2, 3.5, 3).
        플레이어.transform.position = new Vector3(2f, 1f, 3f);
        T 버튼 = 스크립트<T>();
        GameObject 원본 = new GameObject("빛"), 남은수 = 글자("2"), 공포 = 글자("50");
        원본.AddComponent<자동파괴>();
        연결(버튼, 플레이어, 원본, 남은수, 공포, 상태메세지);

        프레임(300);
        누름(버튼);
        GameObject[] 오브젝트들 = UnityEngine.SceneManagement.SceneManager.GetActiveScene().GetRootGameObjects();
        // Instantiate's new object joins the end of the scene list, so the last root is the copy.
        GameObject 빛 = 오브젝트들[오브젝트들.Length - 1];

        // The count goes from 2 to 1, and fear goes from 50 to 남은공포: 45 for a match, 40 for a
        // bulb.
        Assert.Equal("1", 글(남은수));
        Assert.Equal(남은공포, 글(공포));
        Assert.NotSame(원본, 빛);
        // The copy carries its own auto-destroy behaviour, with the public fields copied from the
        // original.
        Assert.NotNull(빛.GetComponent<자동파괴>());
        같은곳(new Vector3(2f, 3.5f, 3f), 빛.transform.position);

        // The copy lasts exactly 수명 frames: it is still present one frame before that and equals
        // null after it.
        프레임(수명 - 1);
        Assert.False(빛 == null);
        프레임(1);
        Assert.True(빛 == null);
    }

    [Fact]
    public void 성냥버튼은성냥빛을떨구고그빛은800프레임뒤에사라진다()
    {
        빛떨구기<성냥버튼스크립트, 성냥자동파괴스크립트>(버튼 => 버튼.성냥버튼눌림(), "45", 800);
    }

    [Fact]
    public void 전구버튼은전구빛을떨구고그빛은10000프레임뒤에사라진다()
    {
        빛떨구기<전구버튼스크립트, 전구자동파괴스크립트>(버튼 => 버튼.전구버튼눌림(), "40", 10000);
    }
}
