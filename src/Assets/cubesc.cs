/*
 * Places copies of createPrefab at random points in the rectangle between rangeA and rangeB.
 * CubeDestroyer clears spawncube after a hit, and Update then sets it back and spawns exactly one
 * replacement.
 */
using System;
using UnityEngine;

public class cubesc : MonoBehaviour
{
    [SerializeField]
    [Tooltip("生成するGameObject")]
    GameObject createPrefab;

    [SerializeField]
    [Tooltip("生成する範囲A")]
    Transform rangeA;

    [SerializeField]
    [Tooltip("生成する範囲B")]
    Transform rangeB;

    public bool spawncube = true;

   

    // Update is called once per frame
    void Update()
    {
        if (!spawncube)
        {
            spawncube = true;
            cubespawn();
        }
    }

    public void cubespawn()
    {
        //ランダム座標用の変数
        float x;
        float y;

        //範囲A（rangeA)とB(rangeB)の枠内でランダムな座標を設定
        x = UnityEngine.Random.Range(rangeA.position.x, rangeB.position.x);
        // Each axis is an inclusive float range, and z ends up 0 because the Vector2 passed to
        // Instantiate converts to a Vector3 with z of 0.
        y = UnityEngine.Random.Range(rangeA.position.y, rangeB.position.y);

        //設定したランダムな座標にInspectorで指定した方が生成され、元の方向を保ったままにする
        Instantiate(createPrefab, new Vector2(x, y), createPrefab.transform.rotation);
    }

    
}
