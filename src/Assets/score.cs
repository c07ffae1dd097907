/*
 * Turns the hit and click counts, raised by CubeDestroyer and timer, into the array timer.finish
 * reads: hits, total clicks, misses, ratio.
 */
using System;
using UnityEngine;

public class score : MonoBehaviour
{
    public float allpoint;
    public float point;

    float miss ;//ミス数
    float hiritu ;//成功率

    public float[] keisan()//成功とミスと成功率の計算
    {//小数第2位で四捨五入
         if (point == 0)
        {
            miss = allpoint;
            hiritu = 0;
            return new float[] { point, allpoint, miss, hiritu };
        }

        miss = allpoint - point;
        // For example, 7 hits of 9 clicks gives 0.8, and the earlier branch avoids 0/0 when no
        // clicks occurred.
        hiritu = (float)Math.Round(point / allpoint, 1, MidpointRounding.AwayFromZero);

        return new float[] { point, allpoint, miss, hiritu };

    }

    
}
