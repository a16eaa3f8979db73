// TEMPORARY shape stand-ins: Constants
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Forms;
using pridetro.Models;
namespace pridetro.Constant
{
    public class StringConstants : pridetro.Constants {}
    public class UIConstants : pridetro.UIConstants {}
    public class ImageConstants : pridetro.ImageConstants {}
}
namespace pridetro { public partial class Constants {} }
