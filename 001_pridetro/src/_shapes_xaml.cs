// TEMPORARY shape stand-ins: XAML custom controls
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Forms;
using pridetro.Models;
namespace pridetro { public class UwpDropDownPicker : Xamarin.Forms.Picker { public bool OpenDropDown { get; set; } } }
