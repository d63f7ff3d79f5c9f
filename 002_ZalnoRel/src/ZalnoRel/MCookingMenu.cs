/*
 * Holds one active order: its table row, its server uid and an absolute real-time deadline, all
 * set by Init. InMenu checks whether every food id in a list can be matched against the order's
 * foods, with each menu entry used at most once.
 */
using System;
using System.Collections.Generic;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MCookingMenu
    {
        private UInt64 _uid = 0;
        public UInt64 Uid { get { return _uid; } }
        private int _menuId = 0;
        public int Id { get { return _menuId; } }

        private float _endTime = 0.0f;
        public float RemainTime { get { return Math.Max(0, _endTime - UnityEngine.Time.realtimeSinceStartup); } }
        public float TimeLimit { get { return _menuData != null ? _menuData.TimeLimit : 0; } }
        private CookMenuTable.RowData _menuData = null;
        public CookMenuTable.RowData Data { get { return _menuData; } }

        /// <summary>
        /// For an id with no table row, Init logs an error and leaves all fields at their previous
        /// values.
        /// </summary>
        public void Init(int menuId, UInt64 uid, float remainTime)
        {
            _menuData = CookMenuTable.singleton.GetByID(menuId);
            if(_menuData == null)
            {
                MDebug.singleton.AddErrorLogF("invalid menu id, id={0}", menuId);
                return;
            }
            _menuId = menuId;
            _uid = uid;
            _endTime = UnityEngine.Time.realtimeSinceStartup + remainTime;
        }

        public void Uninit()
        {
            _menuId = 0;
            _endTime = 0;
            _menuData = null;
        }

        public bool InMenu(List<int> foodIds)
        {
            if(_menuData == null)
                return false;
            List<uint> menuFoods = MListPool<uint>.Get();
            for(int i = 0; i < _menuData.Foods.Length; i++)
            {
                menuFoods.Add(_menuData.Foods[i]);
            }

            // Each match removes an entry, so duplicate foods need duplicate menu entries. Menu
            // {3,3,5} accepts [3,3] but rejects [3,3,3]. An empty foodIds list matches any loaded
            // menu.
            for(int i = 0; i < foodIds.Count; i++)
            {
                bool exist = false;
                for(int j = menuFoods.Count - 1; j >= 0; j--)
                {
                    if(menuFoods[j] == foodIds[i]) {
                        menuFoods.RemoveAt(j);
                        exist = true;
                        break;
                    }
                }
                if(!exist)
                    return false;
            }
            MListPool<uint>.Release(menuFoods);

            return true;
        }
    }
}
