/*
 * Draws a cubic Bezier curve through four transforms into a LineRenderer as 61 points.
 * SetStartPosition moves the end transforms, shifts the second control point, then redraws.
 */
using System.Collections.Generic;
using UnityEngine;
[RequireComponent(typeof(LineRenderer))]
public class MDrawCurve : MonoBehaviour {

    //四个点控制轨迹
    public List<Transform> m_allPoints;
    //直线开始点
    public Transform StartPosition;
    //直线结束点
    public Transform EndPosition;
    LineRenderer m_lineRenderer;
    //获取到组件
    void Awake()
    {
        m_lineRenderer = GetComponent<LineRenderer>();
        // The loop includes both ends, so 60 segments need 61 points.
        m_lineRenderer.positionCount = SEGMENT_COUNT + 1;
    }
    
    Vector3 height = new Vector3(0,3,0);
    public void SetStartPosition(Vector3 startPosition, Vector3 endPosition)
    {
        StartPosition.position = startPosition;
        EndPosition.position = endPosition;
        // Local offset from end to start lifted 3 up; start (0,0,0) and end (10,0,0) give
        // (-10,3,0).
        m_allPoints[1].localPosition = StartPosition.position - EndPosition.position + height;
        DrawCurve();
    }

    public void HiddenLine(bool isHidden = false)
    {
        // true enables the renderer and the default false disables it.
        m_lineRenderer.enabled = isHidden;
    }
    //每个点之间的划分
    int SEGMENT_COUNT = 60;
    void DrawCurve()
    {
        // Nothing is drawn unless there are exactly four points.
        if (m_allPoints.Count != 4) return;
        for (int i = 0; i <= SEGMENT_COUNT; i++)
        {
            // t runs from 0 to 1 in steps of 1/60.
            float t = (float)i / (float)SEGMENT_COUNT;
            Vector3 pixel = CalculateCubicBezierPoint(t, m_allPoints[0].position, m_allPoints[1].position, m_allPoints [2].position, m_allPoints[3].position);
            m_lineRenderer.SetPosition(i, pixel);
        }
    }

    /// <summary>  
    /// 绘制三次贝塞尔曲线公式  
    /// B(t) = P0 * (1 - t)^3 + 3 * P1 * t * (1 - t)^2 + 3 * P2 * t^2 * (1 -t) + P3 * t^3 ;  
    /// </summary>  
    Vector3 CalculateCubicBezierPoint(float t, Vector3 p0, Vector3 p1, Vector3 p2, Vector3 p3)
    {
        // At t = 0.5 the four weights are 1/8, 3/8, 3/8 and 1/8.
        float u = 1 - t;
        float tt = t * t;
        float uu = u * u;
        float uuu = uu * u;
        float ttt = tt * t;
        Vector3 p = uuu * p0;
        p += 3 * uu * t * p1;
        p += 3 * u * tt * p2;
        p += ttt * p3;
        return p;
    }

}
