/*
 * Stretches this object's x scale once at start so a layout built for a 480x800 portrait screen
 * fills the current screen width.
 */
using UnityEngine;

public class MultiResolution : MonoBehaviour {

    private Transform m_transform;
    private static float BASE_WIDTH = 480.0f;
    private static float BASE_HEIGHT = 800.0f;

    private float baseRatio;
    private float percentScale;

    // Use this for initialization
    void Start () {

        m_transform = this.transform;

        setScale();
    }

    // 해상도에 따른 Scale (현재는 가로만 적용됨)
    void setScale()
    {
        baseRatio = (BASE_WIDTH / BASE_HEIGHT) * Screen.height;
        // For example, on a 720x1280 screen baseRatio is 0.6*1280=768, so percentScale is
        // 720/768=0.9375.
        percentScale = Screen.width / baseRatio;
        m_transform.localScale = new Vector3(m_transform.localScale.x * percentScale, m_transform.localScale.y, 1);
    }
}
