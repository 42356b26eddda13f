/*
 * Subscribes handler b to the editor's EditValueChanged event, so b runs after every change of
 * value.
 */
using System;
using DevExpress.XtraEditors;
namespace Tools{
	sealed class ActionList{
		internal static readonly ActionList urlCollection;
		internal static void DeleteAction(BaseEdit a, EventHandler b){
			a.EditValueChanged += b;
		}
	}
}
