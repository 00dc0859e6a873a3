# Stands in for Windows' Get-PnpDevice and Set-CimInstance: each class is a CSV file in $env:CIM_STORE.
function Get-PnpDevice { Import-Csv "$env:CIM_STORE/Win32_PnPEntity.csv" }
function Set-CimInstance($Namespace, $Query, $Property, [switch]$PassThru) {
  if ($Query -notmatch "^SELECT \* FROM (\w+) WHERE (\w+) LIKE '(.*)'$") { throw "Unsupported query: $Query" }
  $file = "$env:CIM_STORE/$($Matches[1]).csv"; $name = $Matches[2]
  $like = '^' + ([regex]::Escape($Matches[3]) -replace '%', '.*' -replace '_', '.') + '$'
  $rows = Import-Csv $file
  $changed = $rows | where { $_.$name -match $like }
  foreach ($row in $changed) { foreach ($key in $Property.Keys) { $row.$key = $Property[$key] } }
  $rows | Export-Csv $file
  if ($PassThru) { $changed }
}
