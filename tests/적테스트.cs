/*
 * Tests the chase trigger and the enemy it wakes. The constructor builds an inactive enemy with a
 * NavMeshAgent and a move speed of 4.5, then wires the enemy, a sound and the status message into
 * 추적시작. Each test touches 추적시작 first.
 */
using UnityEngine;
using UnityEngine.AI;
using Xunit;

public class 적테스트 : 장면
{
    readonly 적추적시작스크립트 추적시작;
    readonly GameObject 적;

    public 적테스트()
    {
        적 = 꺼진것();
        적.AddComponent<NavMeshAgent>();
        적.AddComponent<첫번째적스크립트>().첫번째적이동속도 = 4.5f;
        추적시작 = 스크립트<적추적시작스크립트>();
        추적시작.활성화시킬적 = 적; 추적시작.적추적시작알림소리 = 소리(); 추적시작.상태메세지 = 상태메세지;
    }

    [Fact]
    public void 추적트리거에들어가면적이깨어나고알린다()
    {
        닿음(추적시작);

        Assert.True(적.activeSelf);
        Assert.True(재생중(추적시작.적추적시작알림소리));
        Assert.Equal("본능적으로 알 수 있다. 무언가 나를 추적하기 시작했다.", 글(상태메세지));
        // This passes once the trigger component has been destroyed, because Unity's == treats
        // destroyed objects as null.
        Assert.True(추적시작 == null);
    }

    [Fact]
    public void 적은정해진속도로매프레임플레이어를쫓는다()
    {
        NavMeshAgent 길찾기 = 적.GetComponent<NavMeshAgent>();
        플레이어.transform.position = new Vector3(3f, 0f, 4f);
        닿음(추적시작);
        Assert.Equal(4.5f, 길찾기.speed);

        // The agent destination must match the player's current position after each frame, so
        // moving the player changes the target on the next frame.
        프레임(1);
        Assert.Equal(new Vector3(3f, 0f, 4f), 길찾기.destination);

        플레이어.transform.position = new Vector3(-2f, 0f, 8f);
        프레임(1);
        Assert.Equal(new Vector3(-2f, 0f, 8f), 길찾기.destination);
    }

    [Fact]
    public void 적이플레이어에닿으면게임오버씬을연다()
    {
        닿음(추적시작);

        닿음(적.GetComponent<첫번째적스크립트>());

        Assert.Equal(3, 씬번호);
    }
}
