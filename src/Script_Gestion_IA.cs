/*
 * Counts TimeInSeconds down by one each second in a coroutine that starts when IaStart is set. The
 * flag is cleared at once, so one set starts one run. StopTimer halts the count without resetting
 * the value.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class Script_Gestion_IA : MonoBehaviour
{
    public enum TimerType
    {
        CountDown
    }

    public TimerType timerType;
    public bool IaStart;
    public float TimeInSeconds = 5;

    void Update()
    {
        if (IaStart)
        {
            IaStart = false;
            StartCoroutine("CountDown");
        }
    }

    IEnumerator CountDown()
    {
        
        while (TimeInSeconds > 0)
        {
            yield return new WaitForSeconds(1);
            TimeInSeconds--;
        }
    }

    public void StopTimer()
    {
        StopCoroutine("CountDown");
    }
}
