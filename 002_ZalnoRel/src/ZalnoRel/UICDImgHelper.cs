/*
 * Shows a cooldown on the required Image by setting its fillAmount to the fraction of time
 * remaining. SetCD sets the elapsed and total time, and Update advances the elapsed time by
 * deltaTime. For example, SetCD(4, 10) shows 0.6 and reaches 0 six seconds later.
 */
using UnityEngine;
using UnityEngine.UI;

namespace ZalnoRel
{
	[RequireComponent(typeof(Image))]
	public class UICDImgHelper : MonoBehaviour
	{
		public static UICDImgHelper Get(GameObject go)
		{
			if (!go) return null;
			var helper = go.GetComponent<UICDImgHelper>();
			if (!helper)
			{
				helper = go.AddComponent<UICDImgHelper>();
			}

			return helper;
		}

		public static void Destroy(GameObject go)
		{
			if (!go) return;
			var helper = go.GetComponent<UICDImgHelper>();
			if (helper)
			{
				// Destroy cannot run in the editor outside play mode, so DestroyImmediate is used
				// there.
				if (Application.isEditor && !Application.isPlaying)
				{
					GameObject.DestroyImmediate(helper);
				}
				else
				{
					GameObject.Destroy(helper);
				}
			}
		}

		public void SetCD(float cur, float total)
		{
			_currentTime = cur;
			_totalTime = total;
		}

		private float _totalTime = -1;
		private float _currentTime = -1;
		private Image _img;

		private void Awake()
		{
			_img = this.gameObject.GetComponent<Image>();
		}

		private void Update()
		{
			// A total of zero or less, or an elapsed time at or past the total, leaves the fill
			// unchanged.
			if (this.isActiveAndEnabled && _totalTime > 0 && _currentTime < _totalTime)
			{
				_currentTime += Time.deltaTime;
				if (_currentTime < _totalTime)
				{
					_img.fillAmount = (_totalTime - _currentTime) / _totalTime;
				}
				else
				{
					_img.fillAmount = 0f;
				}
			}
		}
	}
}
