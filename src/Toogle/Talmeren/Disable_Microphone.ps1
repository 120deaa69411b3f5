# Disables every microphone: the audio endpoints that record ({0.0.1...}; {0.0.0...} play).
Get-PnpDevice -Class AudioEndpoint -PresentOnly | Where-Object { $_.InstanceId -like 'SWD\MMDEVAPI\{0.0.1.*' } | Disable-PnpDevice -Confirm:$false
