namespace Lavandula.Tests { }
