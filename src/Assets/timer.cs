/*
 * While GameStarter.starte is set, counts countTime down, displays it with two decimals and adds
 * each left click to score.allpoint. At zero, finish ends the round, writes the keisan tallies
 * into mytext and swaps the countdown for the result, button and owari objects.
 */
using UnityEngine;
using UnityEngine.UI;

public class timer : MonoBehaviour
{
    // 時間計測用変数
    public float countTime = 10.0f;

    [SerializeField]
    GameObject targetObject;
    [SerializeField]
    Text mytext;
    [SerializeField]
    GameObject result;
    [SerializeField]
    GameObject button;
    [SerializeField]
    GameObject owari;
    GameStarter sta;
    score sc;
    void Start()
    {
        sta = FindObjectOfType<GameStarter>();
        sc = FindObjectOfType<score>();
    }

    // Update is called once per frame
    void Update()
    {

        if(sta.starte){
        if (countTime <= 0)
        {
            finish();

            return;
        }

        // A frame with a click returns early, so the countdown skips that frame's deltaTime.
        if(Input.GetMouseButtonDown(0)){
            sc.allpoint ++;
            return;
        }

        // 時間計測
        countTime -= Time.deltaTime;
        targetObject.GetComponent<Text>().text = countTime.ToString("F2");
        }
    }

    public void finish(){
        sta.isFinished = true;
        // Clearing starte stops Update from calling finish again on the next frame.
        sta.starte =false;
        float[] re = sc.keisan();
         Destroy(GameObject.Find("Cube(Clone)"));
         mytext.text = $"成功クリック:{re[0]}\n" +
                       $"失敗クリック:{re[2]}\n" +
                       $"合計クリック数:{re[1]}\n" +
                       $"成功率:{re[3]*100:0}％";
        result.SetActive(true);
        targetObject.SetActive(false);
        button.SetActive(true);
        owari.SetActive(true);
    }
}
