/*
 * Returns the first ListNode the predicate accepts, or the type's default value when none matches.
 */
using System;
using System.Collections.Generic;
using TeltaZo.Controls;
namespace Tools{
	sealed class MethodManager{
		internal static AutoPropertiesControl.ListNode DeleteAction(List<AutoPropertiesControl.ListNode> a, Predicate<AutoPropertiesControl.ListNode> b){
			return a.Find(b);
		}
	}
}
