/*
 * Moves one camera along the x axis in 1000-unit steps to switch between views, and shows or hides
 * the panel objects a1 to a13 to match each view. Most view methods call Delete to hide all
 * thirteen panels, turn on only their own, set Stage and play the AudioSource clip. Stage is
 * shared state that Ape reads to show the current view's panels again after they were hidden.
 * Start must run before any method that plays sound, because it is where the AudioSource is looked
 * up.
 */
using UnityEngine;
using UnityEngine.UI;

public class MouseLook : MonoBehaviour {
    //画面を取る。
    public GameObject Camera;
    public GameObject a1;
    public GameObject a2;
    public GameObject a3;
    public GameObject a4;
    public GameObject a5;
    public GameObject a6;
    public GameObject a7;
    public GameObject a8;
    public GameObject a9;
    public GameObject a10;
    public GameObject a11;
    public GameObject a12;
    public GameObject a13;
    public GameObject PhoneButton;
    public GameObject PhoneIUmage;
    public GameObject Background;
    /// <summary>
    /// Set in Start from this object's AudioSource; PlayOneShot calls rely on that component being
    /// there.
    /// </summary>
    private AudioSource ashioto;

    /// <summary>
    /// Starts at 4, the same value d sets for the view at x = 0 with a1 and a2 shown.
    /// </summary>
    public int Stage = 4;

    /// <summary>
    /// Hides every panel so the caller can then turn on just the ones its view needs.
    /// </summary>
    public void Delete()
    {
        a1.SetActive(false);
        a2.SetActive(false);
        a3.SetActive(false);
        a4.SetActive(false);
        a5.SetActive(false);
        a6.SetActive(false);
        a7.SetActive(false);
        a8.SetActive(false);
        a9.SetActive(false);
        a10.SetActive(false);
        a11.SetActive(false);
        a12.SetActive(false);
        a13.SetActive(false);
    }


    // Update is called once per frame
    void Update() {
     
    }
	// Use this for initialization
	void Start () {
        ashioto = GetComponent<AudioSource>();
    }

    //引き出し画出る。
    public void a()
    {
        // The camera's x position picks the view: a, c and BackToUnder go to 1000, d and
        // BackMiddle to 0, and the others step down from -1000 to -11000.
        Camera.transform.localPosition = new Vector3(1000, 0, 0);
        Delete();
        Stage = 1;
        a4.SetActive(true);
        ashioto.PlayOneShot(ashioto.clip);
    }

    //左の引き出し開ける
    public void b()
    {
        Camera.transform.localPosition = new Vector3(-1000, 0, 0);
        Delete();
        a5.SetActive(true);
        Stage = 2;
        ashioto.PlayOneShot(ashioto.clip);
    }

    //左の引き出し出る
    public void c()
    {
        Camera.transform.localPosition = new Vector3(1000, 0, 0);
        Delete();
        a4.SetActive(true);
        Stage = 3;
        ashioto.PlayOneShot(ashioto.clip);
    }

    //テーブルの場所へ移動する。
    public void d()
    {
        Camera.transform.localPosition = new Vector3(0, 0, 0);
        Delete();
        a1.SetActive(true);
        a2.SetActive(true);
        Stage = 4;
        ashioto.PlayOneShot(ashioto.clip);
    }

    //上の引き出し出る。
    public void Upper()
    {
        Camera.transform.localPosition = new Vector3(-3000, 0, 0);
        Delete();
        a7.SetActive(true);
        Stage = 5;
        ashioto.PlayOneShot(ashioto.clip);
    }

    //机の下から出る
    public void BackToUnder()
    {
        // Unlike the other moves, this one plays no sound; Stage 6 makes Ape show a4, as Stages 1
        // and 3 do.
        Camera.transform.localPosition = new Vector3(1000, 0, 0);
        Delete();
        a4.SetActive(true);
        Stage = 6;
    }

    //中くらいの引き出し
    public void UpperMiddle()
    {
        Camera.transform.localPosition = new Vector3(-2000, 0, 0);
        Delete();
        Stage = 7;
        a8.SetActive(true);
        ashioto.PlayOneShot(ashioto.clip);
    }

    //真ん中出る
    public void BackMiddle()
    {
        Camera.transform.localPosition = new Vector3(0, 0, 0);
        Delete();
        a1.SetActive(true);
        a2.SetActive(true);
        Stage = 8;
        ashioto.PlayOneShot(ashioto.clip);
    }

    //上の方の蓋画みる
    public void upCover()
    {
        // Delete is not called here or in TouchCover, so the previous view's panels stay visible;
        // for Stages 9 and 10 Ape shows a8.
        Camera.transform.localPosition = new Vector3(-4000, 0, 0);
        Stage = 9;
    }

    //蓋見る
    public void TouchCover()
    {
        Camera.transform.localPosition = new Vector3(-5000, 0, 0);
        Stage = 10;
    }

    //箱見る
    public void TouchMiddleBox()
    {
        // Every panel is hidden and none is shown; Ape with Stage 11 brings back a8.
        Camera.transform.localPosition = new Vector3(-6000, 0, 0);
        Stage = 11;
        Delete();
    }

    //奥のたな見る
    public void TouchOkuTana()
    {
        Camera.transform.localPosition = new Vector3(-7000, 0, 0);
        Stage = 12;
        Delete();
        a9.SetActive(true);
    }

    //かべ見る
    public void TouchWall()
    {
        Camera.transform.localPosition = new Vector3(-8000, 0, 0);
        Stage = 13;
        Delete();
        a10.SetActive(true);
    }

    //光見る
    public void Touchlight()
    {
        Camera.transform.localPosition = new Vector3(-9000, 0, 0);
        Stage = 14;
        Delete();
        a11.SetActive(true);
    }

    //箱0番見る
    public void TouchLast()
    {
        Camera.transform.localPosition = new Vector3(-10000, 0, 0);
        Stage = 15;
        Delete();
        a12.SetActive(true);
    }

    //箱1番見る
    public void TouchLastUp()
    {
        Camera.transform.localPosition = new Vector3(-11000, 0, 0);
        Stage = 16;
        Delete();
        a13.SetActive(true);
    }

    //バック機能（高性能）
    public void Ape()
    {
        // Only turns panels on and never hides any, so it adds to whatever is already visible. Any
        // Stage outside 1 to 15, such as the 16 set by TouchLastUp, reaches the final else and
        // shows a13. Example: after TouchLast, Stage is 15, so a12 is shown.
        if (Stage == 1)
        {
            a4.SetActive(true);
        }
        else if (Stage == 2)
        {
            a5.SetActive(true);
        }
        else if (Stage == 3)
        {
            a4.SetActive(true);
        }
        else if (Stage == 4)
        {
            a1.SetActive(true);
            a2.SetActive(true);
        }
        else if (Stage == 5)
        {
            a7.SetActive(true);
        }
        else if (Stage == 6)
        {
            a4.SetActive(true);
        }
        else if (Stage == 7)
        {
            a8.SetActive(true);
        }
        else if (Stage == 8)
        {
            a1.SetActive(true);
            a2.SetActive(true);
        }
        else if (Stage == 9)
        {
            a8.SetActive(true);
        }
        else if (Stage == 10)
        {
            a8.SetActive(true);
        }
        else if (Stage == 11)
        {
            a8.SetActive(true);
        }
        else if (Stage == 12)
        {
            a9.SetActive(true);
        }
        else if (Stage == 13)
        {
            a10.SetActive(true);
        }
        else if (Stage == 14)
        {
            a11.SetActive(true);
        }
        else if (Stage == 15)
        {
            a12.SetActive(true);
        }
        else
        {
            a13.SetActive(true);
        }
    }

    /// <summary>
    /// Toggles the phone image only; Stage and the panels are left unchanged.
    /// </summary>
    public void ApePhone()
    {
        PhoneIUmage.SetActive(true);
    }

    public void DeletePhone()
    {
        PhoneIUmage.SetActive(false);
    }

    /// <summary>
    /// Toggles the background object only, separately from the view panels.
    /// </summary>
    public void BackGround()
    {
        Background.SetActive(true);
    }

    public void DelBackGround()
    {
        Background.SetActive(false);
    }

    /// <summary>
    /// Hides the panel that TouchLast shows (f does the same for TouchLastUp's a13) and leaves
    /// Stage as it is, so Ape can show it again.
    /// </summary>
    public void e()
    {
        a12.SetActive(false);
    }

    public void f()
    {
        a13.SetActive(false);
    }
}
