/*
 * Defines an attribute that holds one free-text description, stored in the public Desc field.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using MoonCommonLib;
using UnityEngine.EventSystems;
using LuaInterface;

namespace ZalnoRel
{
    public class MoonDescribeAttribute : Attribute
    {
        public string Desc;
        public MoonDescribeAttribute(string desc)
        {
            Desc = desc;
        }
    }
}
