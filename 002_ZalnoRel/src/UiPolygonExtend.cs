/*
 * Draws an Image as a filled polygon fan and can limit clicks to that polygon. Vertex 0 is the
 * center and the remaining vertices form the rim. Each rim vertex is stored as a fraction of the
 * rect size from the pivot and is pulled toward vertex 0 by its progress value. Setters call
 * SetVerticesDirty so that OnPopulateMesh rebuilds the mesh. OnPointsNumChanged keeps both lists
 * at VertexCount entries, which GetPosByIndex relies on.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Serialization;

public class UIPolygonExtend : Image
{
    public int VertexCount = 0;
    public bool IsPolyCheckRaycast = false;

    [SerializeField]
    private List<float> _progressValue = new List<float>();
    
    [SerializeField,FormerlySerializedAs("_drawPoinScalePostList")]
    private List<Vector2> _drawPoinScalePosList = new List<Vector2>();

  

    public float GetProgressValueByPointIndex(int index)
    {
        if (_progressValue.Count <= index)
        {
            Debug.LogError("[UIPolygon][GetProgressValueByPointIndex] error:尝试获取不存在的index的进度！");
            // -1 signals an index at or past the end of the list.
            return -1;
        }

        return _progressValue[index];
    }

    public void SetProgressValueByPointIndex(int index,float value)
    {
        if (_progressValue.Count <= index)
        {
            Debug.LogError("[UIPolygon][SetProgressValueByPointIndex] error:尝试设置不存在的index的进度！");
            return;
        }

        _progressValue[index] = value;
        SetVerticesDirty();
    }

    ///<summary>设置最大比例下坐标</summary>
    public void SetMaxProgressPosByIndex(int index, Vector2 pos)
    {
        
        //计算百分比坐标
        int count = _drawPoinScalePosList.Count;
        if (index >= count)
            return;
        //先把坐标转换到百分比
        Vector2 rectWidthHeight = base.rectTransform.rect.size;
        // For example, with a 200×100 rect, pos (50, -25) is stored as (0.25, -0.25).
        Vector2 percentPos = new Vector2(pos.x / rectWidthHeight.x, pos.y / rectWidthHeight.y);
        _drawPoinScalePosList[index] = percentPos;

        //刷新顶点，即绘制图形
        SetVerticesDirty();
    }

    ///<summary>获取最大比例下坐标</summary>
    public Vector2 GetMaxProgressPosByIndex(int index)
    {
     
        int count = _drawPoinScalePosList.Count;
        if (index >= count)
            return Vector2.zero;
        //计算百分比坐标
        Vector2 rectWidthHeight = base.rectTransform.rect.size;
        Vector2 percentPos = _drawPoinScalePosList[index];
        return new Vector2(percentPos.x * rectWidthHeight.x, percentPos.y * rectWidthHeight.y);
    }

    ///<summary>实际比例下坐标</summary>
    public Vector2 GetPosByIndex(int index)
    {
      
        int count = _drawPoinScalePosList.Count;
        if (index >= count)
            return Vector2.zero;
        // Vector2.Lerp clamps prog to 0..1. With center (0,0), full position (100,0) and prog 0.5,
        // the vertex sits at (50,0). Index 0 ignores its progress and is the center that the other
        // vertices scale from.
        float prog = _progressValue[index];
        //计算百分比坐标
        Vector2 rectWidthHeight = base.rectTransform.rect.size;
        Vector2 percentPos = _drawPoinScalePosList[index];
        Vector2 scalePos = new Vector2(percentPos.x * rectWidthHeight.x, percentPos.y * rectWidthHeight.y);
        if (index == 0)
        {
            return scalePos;
        }
        else
        {
            Vector2 center = GetPosByIndex(0);
            return Vector2.Lerp(center, scalePos, prog);
        }      
    }

    public void OnPointsNumChanged()
    {
        int cachePointCnt = _progressValue.Count;
        int drawPointCnt = _drawPoinScalePosList.Count;
        for (int i = 0; i < VertexCount; i++)
        {
            if (i >= cachePointCnt)
            {
                // New vertices start at full progress and at the pivot.
                _progressValue.Add(1);
            }
            if (i >= drawPointCnt)
            {
                Vector2 newPos = Vector2.zero;
                _drawPoinScalePosList.Add(newPos);
            }
        }
        if (cachePointCnt > VertexCount)
        {
            for (int i = cachePointCnt - 1; i >= VertexCount; i--)
            {
                _progressValue.RemoveAt(i);
            }
        }
        if (drawPointCnt > VertexCount)
        {
            for (int i = drawPointCnt - 1; i >= VertexCount; i--)
            {
                _drawPoinScalePosList.RemoveAt(i);
            }
        }
        SetVerticesDirty();
    }

    protected override void OnPopulateMesh(VertexHelper toFill)
    {
        toFill.Clear();
        int validPointNum = _drawPoinScalePosList.Count;
        // With fewer than three points the mesh stays empty and nothing is drawn.
        if (validPointNum < 3)
            return;

        addVertexs(toFill, validPointNum);
        addTriangels(toFill, validPointNum);
    }

    private Vector2 getPointUvByIndex(int index,Vector4 spriteUv)
    {
        Vector2 scalePos = _drawPoinScalePosList[index];
        Vector2 rectPivot = base.rectTransform.pivot;
        Vector2 UVwh = new Vector2(spriteUv.z - spriteUv.x, spriteUv.w - spriteUv.y);

        // Adding the pivot turns the pivot-relative fraction into a fraction from the rect's
        // bottom-left corner, which is then mapped into the sprite's UV rectangle. With pivot
        // (0.5,0.5), the fraction (0.25,0) becomes (0.75,0.5).
        Vector2 originPos = rectPivot + scalePos;

        Vector2 uvPos = new Vector2(spriteUv.x + UVwh.x * originPos.x, spriteUv.y + UVwh.y * originPos.y);

        return uvPos;
    }

    private void addVertexs(VertexHelper vh,int validPointNum)
    {
        Color col = this.color;

        Vector2 firstVertexPos = GetPosByIndex(0);
        Vector4 spriteUv = Vector4.zero;
        if (base.sprite != null)
            spriteUv = UnityEngine.Sprites.DataUtility.GetOuterUV(base.overrideSprite);

        //第一个顶点贴UV方式二，当前ui组件设置的rect矩形左下角 到 图片中点 的uv坐标
        Vector2 firstVertexUvPos = getPointUvByIndex(0, spriteUv);

        UIVertex firstVertex = getUIVertex(col, firstVertexPos, firstVertexUvPos);
        vh.AddVert(firstVertex);

        for (int i = 1; i < validPointNum; i++)
        {
            Vector2 pos = GetPosByIndex(i);
            Vector2 uvPos = getPointUvByIndex(i,spriteUv);
            // Scaling the UV toward vertex 0's UV by the same progress as the position keeps each
            // vertex sampling the texture at the point it now covers. Shrinking a vertex therefore
            // crops the image instead of squeezing it.
            uvPos = (uvPos - firstVertexUvPos) * _progressValue[i] + firstVertexUvPos;

            UIVertex vertex = getUIVertex(col, pos, uvPos);

            vh.AddVert(vertex);
        }
    }

    private void addTriangels(VertexHelper vh,int validPointNum)
    {     
        //三角形判断
        if (validPointNum < 4)
        {
            //强应避免出现三角形，直接加三个顶点构成一个三角形
            vh.AddTriangle(0, 1, 2);
        }
        else
        {
            // Fans triangles (0, i, i+1) around vertex 0, wrapping the last rim vertex back to 1:
            // 5 points give (0,1,2), (0,2,3), (0,3,4) and (0,4,1). For 3 points this loop would
            // add (0,1,2) and (0,2,1), the same triangle twice, which is why the single-triangle
            // branch exists.
            for (int i = 1; i < validPointNum; i++)
            {
                int nextIndex = i + 1;
                if(nextIndex >= validPointNum)//超出数组范围
                {
                    nextIndex = 1;//回到顶点1，去获取顶点位置
                }

                //添加三角形，多边形相对于顶点0来扩散生成，不需要进行相减
                vh.AddTriangle(0, i, nextIndex);
            }
        }
    }

    private UIVertex getUIVertex(Color32 col,Vector3 pos,Vector2 uvPos)
    {
        UIVertex vertex = new UIVertex()
        {
            color = col,
            position = pos,
            uv0 = uvPos,
        };

        return vertex;
    }

    ///<summary>射线检测按钮，实现不规则图形按钮点击</summary>
    public override bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera)
    {
        // When enabled, a click counts only inside the drawn polygon. It is rejected if the screen
        // point cannot be mapped onto the rect plane or there are no points.
        if (IsPolyCheckRaycast)
        {
            Vector2 localMousePos;
            bool isLocalMousePoint = RectTransformUtility.ScreenPointToLocalPointInRectangle(base.rectTransform, screenPoint, eventCamera, out localMousePos);
            if (isLocalMousePoint && _drawPoinScalePosList.Count > 0)
            {
                return isInPolyArea(localMousePos);
            }
            return false;
        }
        else
        {
            return base.IsRaycastLocationValid(screenPoint, eventCamera);
        }
    }

    /// <summary>
    /// Runs an even-odd test: a ray from the click toward +x counts crossings with the rim edges,
    /// and an odd count means inside. The click is converted to rect-size fractions, and edge
    /// endpoints are pulled toward vertex 0 by their progress, so the test matches the drawn shape.
    /// </summary>
    private bool isInPolyArea(Vector2 clickLocalPos)
    {
        int intersectionCount = 0;//交叉点个数

        int pointCount = _drawPoinScalePosList.Count - 1;//顶点个数-1

        Vector2 rectWidthHeight = base.rectTransform.rect.size;

        Vector2 originPos = _drawPoinScalePosList[0];//第一个点，可以修改

        Vector2 scaleClickPos = new Vector2(clickLocalPos.x / rectWidthHeight.x, clickLocalPos.y / rectWidthHeight.y);


        for (int i = 1; i <= pointCount; i++)
        {
            Vector2 sPoint = _drawPoinScalePosList[i];//直线的起始端点
            int nextIndex = i + 1;//直线的结束端点
            if (i >= pointCount)
            {
                nextIndex = 1;//回到顶点1，去获取顶点位置
            }
            Vector2 ePoint = _drawPoinScalePosList[nextIndex];//直线的结束端点

            if (isIntersectWithLine(scaleClickPos, Vector2.Lerp(originPos, sPoint, _progressValue[i]),
                    Vector2.Lerp(originPos, ePoint, _progressValue[nextIndex])))
            {
                intersectionCount += 1;//当交叉点数为奇数时，返回 true，实现不规则图形按钮点击
            }
        }
        return intersectionCount % 2 == 1;
    }

    /// <summary>
    /// Reports whether the rightward ray from clickPos crosses the segment.
    /// </summary>
    private bool isIntersectWithLine(Vector2 clickPos, Vector2 lineStartPos, Vector2 lineEndPos)
    {
        ///因为不规则图形相交的水平线一定是向右延长和左线相交，所以两端点举例点击位置，需至少一端在点击点右侧才可
        if (Mathf.Approximately(lineEndPos.x, lineStartPos.x))
        {
            //垂直地平线
            return clickPos.x <= Mathf.Min(lineEndPos.x, lineStartPos.x)
                   && clickPos.y >= Mathf.Min(lineEndPos.y, lineStartPos.y)
                   && clickPos.y <= Mathf.Max(lineEndPos.y, lineStartPos.y);
        }
        ///因为不规则图形相交的水平线一定是向右延长和左线相交，所以两端点举例点击位置，需至少一端在点击点右侧才可并且点击点需与水平线在同一水平位置
        if (Mathf.Approximately(lineEndPos.y, lineStartPos.y))
        {
            //水平地平线
            if (Mathf.Approximately(clickPos.y, lineEndPos.y) && clickPos.x <= Mathf.Max(lineEndPos.x, lineStartPos.x))
            {
                return true;
            }

            return false;
        }
        ///计算不规则图形相交的水平线，是否交叉法则 (x-3)/(5-3) =(y-1)/(100-1)
        float targetX = (clickPos.y - lineStartPos.y) * (lineEndPos.x - lineStartPos.x) / (lineEndPos.y - lineStartPos.y) +
                        lineStartPos.x;
        float minX = Mathf.Min(lineStartPos.x, lineEndPos.x);
        float maxX = Mathf.Max(lineStartPos.x, lineEndPos.x);

        // The x-range check also rejects clicks above or below a sloped segment, because targetX
        // then falls outside it. For edge (0,0)-(2,4), click (0.5,2) gives targetX 1, which is a
        // hit. Click (0.5,6) gives 3, which is beyond maxX.
        return clickPos.x <= targetX && targetX <= maxX && targetX >= minX;
    }
}
